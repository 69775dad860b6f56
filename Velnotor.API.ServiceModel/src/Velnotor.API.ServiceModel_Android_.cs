/*
 * Data transfer objects for vehicle fuel, maintenance, warning signals, push tokens and vehicle
 * readings, each deriving from CommonDtoBase parameterised with its own type. They are plain
 * property bags, where nullable members let a value be absent. The one computed member,
 * VehicleData.Signal, is derived from SignalId and is left out of serialization.
 */
namespace Velnotor.API.ServiceModel
{
	public sealed class FuelRemainder
		: CommonDtoBase<FuelRemainder>
	{
		/// <summary>
		/// Fuel and mileage remaining are nullable independently, so either can be reported without
		/// the other.
		/// </summary>
		public System.Nullable<decimal> FuelLeft { get; set; }
		public System.Nullable<decimal> MileageLeft { get; set; }

		public FuelRemainder() {}
	}

	public sealed class VehicleMaintenance
		: CommonDtoBase<VehicleMaintenance>
	{
		/// <summary>
		/// Unlike the other maintenance figures this is not nullable, so an unset value reads as 0
		/// rather than absent.
		/// </summary>
		public decimal Mileage { get; set; }
		public System.Nullable<System.DateTime> LastMntncDate { get; set; }
		public System.Nullable<decimal> MntncMileage { get; set; }
		public System.Nullable<System.DateTime> NextMntncDate { get; set; }
		public System.Nullable<System.DateTime> UseMntncDate { get; set; }
		public System.Nullable<decimal> OilServiceMileage { get; set; }
		public System.Nullable<System.DateTime> OilServiceDate { get; set; }
		public System.Nullable<decimal> InspectionMileage { get; set; }
		public System.Nullable<System.DateTime> InspectionDate { get; set; }
		public System.Nullable<System.DateTime> ApkDate { get; set; }
		public string MntncLocName { get; set; }
		public string MntncLocPlace { get; set; }
		public string MntncLocUrl { get; set; }
		public string MntncLocPhoneNumber { get; set; }

		public VehicleMaintenance() {}
	}

	public sealed class WarningSignal
		: CommonDtoBase<WarningSignal>
	{
		public ulong Id { get; set; }
		public System.Nullable<int> Range { get; set; }
		public bool Discarded { get; set; }

		public WarningSignal() {}
	}

	public sealed class WarningSignalDefinition
		: CommonDtoBase<WarningSignalDefinition>
	{
		public ulong Id { get; set; }
		public string Name { get; set; }
		public string ErrorMsg { get; set; }
		public string WarningMsg { get; set; }
		public string TitleOk { get; set; }
		public string TitleNotOk { get; set; }

		public WarningSignalDefinition() {}
	}
}

namespace Velnotor.API.ServiceModel
{
	public class PNSToken
		: CommonDtoBase<PNSToken>
	{
		public virtual string token { get; set; }

		public PNSToken() {}
	}

	public class VehicleData
		: CommonDtoBase<VehicleData>
	{
		public virtual string SignalName { get; set; }
		/// <summary>
		/// Signal is read-only and computed from SignalId, so data-contract serialization skips it
		/// and only the integer id is carried.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual System.Nullable<KnownSignal> Signal
		{
			get
			{
				// A SignalId matching no declared KnownSignal value gives null instead of an
				// undeclared enum value; for example, 7 gives null unless KnownSignal declares a
				// member with value 7.
				if (System.Enum.IsDefined(typeof(KnownSignal), SignalId))
				{
					return (KnownSignal)SignalId;
				}
				return null;
			}
		}

		public virtual int SignalId { get; set; }
		public virtual string Value { get; set; }
		public virtual System.Nullable<decimal> ValueDecimal { get; set; }
		public virtual System.Nullable<UnitType> UnitType { get; set; }

		public VehicleData() {}
	}
}
