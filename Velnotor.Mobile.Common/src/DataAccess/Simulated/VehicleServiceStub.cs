/*
 * Supplies fixed, in-memory answers for each service call: one vehicle, its warning-signal texts
 * and values, fuel remainder, measurements, dealers and support details, with no network access.
 * Every call builds fresh objects. The only state kept is the list from GetLatestMeasurementData,
 * which GetLatestCachedMeasurementData returns later. All dealer lookups go through
 * CreateDummyDealers, so GetDealer, GetDealers and SetDealer agree on the same two dealers. Write
 * operations accept their arguments and do nothing, and no member reads its session, vehicleId or
 * retry argument.
 */
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.Security.Client;
using Velnotor.API.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	/// <summary>
	/// No member contacts a server or reads its Session, so any session (including null) gives the
	/// same results.
	/// </summary>
	public class VehicleServiceStub : IVehicleService
	{
		/// <summary>
		/// Returns a one-element list built anew on each call, so a caller can change it without
		/// affecting later calls.
		/// </summary>
		public List<Vehicle> GetVehicles(Session session, bool retry = true)
		{
			return new List<Vehicle>()
			{
				new Vehicle()
				{
					  // Apk is computed from today's date, so it always lies ten days after the
					  // day the call is made.
					  Id = 18,
					  LicensePlate = "XH-DB-95",
					  Mileage = 123456.7m,
					  CarNumber = 1000040,
					  Brand = "Volkswagen",
					  Model = "Polo",
					  Type = "1.2 TSI",
					  ManufacturedYear = 2012,
					  TopSpeed = 167,
					  Acceleration = 12.1m,
					  Co2Emission = 133,
					  FuelType = FuelType.Diesel,
					  LeaseContractId = "1452515",
					  Apk = System.DateTime.Today.AddDays(10),
					  DrivingRange = 100,
					  FuelTankCapacity = 40,
					  FuelOption = FuelOption.Electric,
					  MobilityService = true
				}
			};
		}

		/// <summary>
		/// Accepts the update and discards it, so a following GetVehicles call still returns the
		/// unchanged vehicle.
		/// </summary>
		public void UpdateVehicle(VehicleUpdateRequest update, Session session, bool retry = true)
		{
		}

		/// <summary>
		/// Returns eighteen definitions with Ids 10 through 180 in steps of 10, matching one-to-one
		/// the Ids produced by GetSignalValues so a caller can pair a value with its texts by Id.
		/// Each entry fills exactly one of ErrorMsg and WarningMsg and leaves the other empty. Id
		/// 10 is an example with only ErrorMsg filled, and Id 20 one with only WarningMsg.
		/// </summary>
		public List<WarningSignalDefinition> GetSignalDefinitions(Session session, ulong vehicleId, bool retry = true)
		{
			return new List<WarningSignalDefinition>
			{
				new WarningSignalDefinition { Id = 10, Name = "Accu", ErrorMsg = "Er is een storing in de dynamo; de accu wordt niet meer opgeladen. Schakel alle niet-noodzakelijke stroomverbuikers uit, zoals radio of verwarming. Als ook het lampje van het koelsysteem gaat branden, moet u meteen stoppen en de motor afzetten. Er is dan kans op motorschade. Neem contact op met uw Volkswagen dealer.", WarningMsg = "", TitleOk = "Geen storing!", TitleNotOk = "Storing dynamo!" },
				new WarningSignalDefinition { Id = 20, Name = "Accuspanning", ErrorMsg = "", WarningMsg = "Uw accu heeft een lage spanning. Schakel alle niet-noodzakelijke stroomverbruikers uit, zoals radio of verwarming. Neem contact op met uw Volkswagen dealer om uw accu te laten controleren.", TitleOk = "Accu in orde!", TitleNotOk = "Lage accuspanning!" },
				new WarningSignalDefinition { Id = 30, Name = "Verlichting", ErrorMsg = "", WarningMsg = "Dit is het controlelampje voor het uitvallen van een lamp. Er is een lamp defect. Controleer de verlichting en vervang de defecte lamp. Wij raden u aan om hiervoor naar de Volswagen dealer te gaan. Vervang de kapotte lamp zo snel mogelijk. De politie kan u een boete geven als uw auto een kapotte lamp heeft.", TitleOk = "Lampen zijn in orde!", TitleNotOk = "Lamp defect!" },
				new WarningSignalDefinition { Id = 40, Name = "Uitlaatgassysteem", ErrorMsg = "", WarningMsg = "Knippert of brandt het lampje tijdens het rijden, dan is er een storing in een component van het uitlaatgassysteem. U kunt voorzichtig naar de dichtstbijzijnde Volkswagen dealer rijden.", TitleOk = "Geen storing!", TitleNotOk = "Storing in uitlaatgassysteem!" },
				new WarningSignalDefinition { Id = 50, Name = "Bandendruk", ErrorMsg = "", WarningMsg = "Bij verminderde bandenspanning zijn de rijeigenschappen van de auto niet meer voldoende. Verlaag uw snelheid en controleer de spanning van alle banden zo snel mogelijk. Zo nodig bijvullen. Als het lampje knippert in uw dashboard is er een systeemstoring. Neem dan zo snel mogelijk contact op met uw Volkswagen dealer.", TitleOk = "Bandenspanning in orde!", TitleNotOk = "Verminderde bandenspanning!" },
				new WarningSignalDefinition { Id = 60, Name = "Remvloeistof", ErrorMsg = "", WarningMsg = "Stop de auto zo snel mogelijk en zet de motor direct af. Controleer het remvloeistofpeil. Een te laag remvloeistofpeil kan verminderde remwerking of uitvallen van de remmen veroorzaken. Neem contact op met uw Volkswagen dealer.", TitleOk = "Remvloeistofpeil in orde!", TitleNotOk = "Remvloeistofpeil te laag!" },
				new WarningSignalDefinition { Id = 70, Name = "Koelvloeistofniveau", ErrorMsg = "", WarningMsg = "Laat de motor afkoelen en controleer het motorkoelvloeistofpeil. Bij een te laag peil motorkoelvloeistof bijvullen. Wanneer het peil op orde zou moeten zijn, is er een defect. Neem dan contact op met uw Volkswagen dealer.", TitleOk = "Koelvloeistofpeil in orde!", TitleNotOk = "Koelvloeistofpeil te laag!" },
				new WarningSignalDefinition { Id = 80, Name = "Motorolieniveau", ErrorMsg = "", WarningMsg = "Controleer het oliepeil als het controlelampje continu brandt en vul zo nodig met een kleine hoeveelheid olie bij. Wacht 5 minuten en controleer nogmaals het oliepeil. Als het lampje knippert, is er een storing ontstaan aan de motoroliepeilsensor. Controleer het oliepeil en laat de motor meteen door een Volkswagen dealer nakijken. U kunt hier zelf naartoe rijden. Als u de motorkap opent, gaat het controlelampje vanzelf uit, ook al heeft u geen olie bijgevuld.", TitleOk = "Oliepeil in orde!", TitleNotOk = "Controleer het oliepeil!" },
				new WarningSignalDefinition { Id = 90, Name = "Motoroliedruk", ErrorMsg = "Stop de auto zo snel mogelijk en zet de motor direct af. Controleer daarna het niveau van de motorolie. Vul zo nodig olie bij. Als dit niet helpt of niet mogelijk is, roep dan de hulp in van uw Volkswagen dealer.", WarningMsg = "", TitleOk = "Motoroliedruk in orde!", TitleNotOk = "Motoroliedruk te laag!" },
				new WarningSignalDefinition { Id = 100, Name = "Roetfilter", ErrorMsg = "", WarningMsg = "Als het roetfilter te vervuild is, gaat het controlelampje branden en wordt het noodprogramma van de motor ingeschakeld. Hierdoor heeft de auto minder motorvermogen. Neem contact op met uw Volkswagen dealer.", TitleOk = "Geen storing!", TitleNotOk = "Roetfilter verzadigd!" },
				new WarningSignalDefinition { Id = 110, Name = "Koelvloeistoftemperatuur", ErrorMsg = "Stop de auto zo snel mogelijk en zet de motor direct af. Controleer het niveau van de koelvloeistof en vul zo nodig bij. Als dit niet helpt of niet mogelijk is, roep dan de hulp van een Volkswagen dealer in. WAARSCHUWING: Het koelvloeistofsysteem staat onder druk. Bij het openen van de dop kan er stoomvorming ontstaan of kokend water uit komen. Kijk in uw instructieboekje voor de veiligheidsaanwijzigingen. WAARSCHUWING: Rij nooit verder als het controlelampje blijft knipperen en zet meteen de motor af om schade te voorkomen.", WarningMsg = "", TitleOk = "Koelvloeistof temperatuur in orde!", TitleNotOk = "Koelvloeistof temperatuur te hoog!" },
				new WarningSignalDefinition { Id = 120, Name = "Motorkoeling", ErrorMsg = "Er is een storing in het motorkoelsysteem. Rij niet verder en roep de hulp een Volkswagen dealer in. WAARSCHUWING: Rij nooit verder als het controlelampje blijft knipperen en zet meteen de motor af om schade te voorkomen.", WarningMsg = "", TitleOk = "Geen storing!", TitleNotOk = "Storing motorkoelsysteem!" },
				new WarningSignalDefinition { Id = 130, Name = "ABS", ErrorMsg = "De auto remt nu zonder ABS-regeling (antiblokkeersysteem) dus pas uw rijstijl aan. Neem zo snel mogelijk contact op met uw dealer.", WarningMsg = "", TitleOk = "Geen storing!", TitleNotOk = "ABS storing!" },
				new WarningSignalDefinition { Id = 140, Name = "Remsysteem", ErrorMsg = "Als beide lampjes branden zonder dat u de handrem heeft aangetrokken, stop dan meteen en controleer het remvloeistofpeil. Als het tot onder het minimum is gedaald, rij dan niet verder en neemt contact op met uw Volkswagen dealer. Waarschuwing: is het remvloeistofpeil in orde? Dan is de regelfunctie van het ABS-systeem uitgevallen. De auto remt nu zonder ABS regeling. Pas uw rijstijl aan! Neem zo snel mogelijk contact op met uw Volkswagen dealer.", WarningMsg = "", TitleOk = "Geen storing!", TitleNotOk = "Storing in het remsysteem!" },
				new WarningSignalDefinition { Id = 150, Name = "Airbag", ErrorMsg = "", WarningMsg = "Als het controlelampje blijft branden of knippert bij het rijden, of als het niet gaat branden bij het starten, is er een systeemstoring. Laat het meteen controleren door een Volkswagen dealer. Waarschuwing: als het lampje een storing weergeeft, bestaat de kans dat de airbags niet worden geactiveerd bij een aanrijding. Let op uw veiligheid!", TitleOk = "Airbag in orde!", TitleNotOk = "Storing in het airbagsysteem!" },
				new WarningSignalDefinition { Id = 160, Name = "EPC", ErrorMsg = "", WarningMsg = "EPC betekent Electronic Power Control. Knippert of brandt het lampje tijdens het rijden, dan is er een storing in het motormanagementsysteem. Er treedt een noodprogramma in werking om veilig bij de dichtstbijzijnde Volkswagen dealer te kunnen komen.", TitleOk = "Geen storing!", TitleNotOk = "Storing in het motormanagementsysteem!" },
				new WarningSignalDefinition { Id = 170, Name = "ESP", ErrorMsg = "Als het lampje continu brandt, is er een storing aan het ESP-systeem (electronisch stabiliseringsprogramma) of u heeft zelf het systeem gedeactiveerd. Neem bij een storing zo snel mogelijk contact op met uw Volkswagen dealer. Waarschuwing: als het controlelampje kort knippert in het dashboard van uw auto tijdens het rijden, dan is er sprake van een ingreep van het ESP-systeem. Pas uw rijstijl aan! Als het controlelampje lang knippert tijdens het rijden, dan is er een systeemfout. Neem contact op met uw Volkswagen dealer. U kunt rustig naar de Volkswagen dealer rijden. Waarschuwing: het ESP-systeem is gekoppeld aan het ABS-systeem. Daarom brandt bij het uitvallen van de ABS ook het controlelampje van de ESP.", WarningMsg = "", TitleOk = "Geen storing!", TitleNotOk = "Storing in het Electronisch Stabiliteit Systeem!" },
				new WarningSignalDefinition { Id = 180, Name = "Voorgloeien of motorstoring", ErrorMsg = "", WarningMsg = "Brandt het lampje voorgloeien van dieselmotor of knippert dit lampje in het dashboard van uw auto, dan is er een storing in de motorregeling. Laat in dat geval de motor direct controleren door een Volkswagen dealer.", TitleOk = "Geen storing!", TitleNotOk = "Voorgloeien van dieselmotor/ storing motorregeling!" }
			};
		}

		/// <summary>
		/// Produces one value per definition Id, 10 through 180, in the same order. Only three
		/// differ from Range 1: Id 10 has Range 3, Id 20 has Range 2 and Id 40 has Range 0.
		/// </summary>
		public List<WarningSignal> GetSignalValues(Session session, ulong vehicleId, bool retry = true)
		{
			return new List<WarningSignal>
			{
				new WarningSignal { Id = 10, Range = 3 },
				new WarningSignal { Id = 20, Range = 2 },
				new WarningSignal { Id = 30, Range = 1 },
				new WarningSignal { Id = 40, Range = 0 },
				new WarningSignal { Id = 50, Range = 1 },
				new WarningSignal { Id = 60, Range = 1 },
				new WarningSignal { Id = 70, Range = 1 },
				new WarningSignal { Id = 80, Range = 1 },
				new WarningSignal { Id = 90, Range = 1 },
				new WarningSignal { Id = 100, Range = 1 },
				new WarningSignal { Id = 110, Range = 1 },
				new WarningSignal { Id = 120, Range = 1 },
				new WarningSignal { Id = 130, Range = 1 },
				new WarningSignal { Id = 140, Range = 1 },
				new WarningSignal { Id = 150, Range = 1 },
				new WarningSignal { Id = 160, Range = 1 },
				new WarningSignal { Id = 170, Range = 1 },
				new WarningSignal { Id = 180, Range = 1 }
			};
		}

		/// <summary>
		/// Fixed values of FuelLeft 10 and MileageLeft 250, whatever vehicle is asked for.
		/// </summary>
		public FuelRemainder GetFuelRemainder(Session session, ulong vehicleId, bool retry = true)
		{
			return new FuelRemainder { FuelLeft = 10, MileageLeft = 250 };
		}

		/// <summary>
		/// Delegates with a null session and vehicle 0. This works because GetFuelRemainder reads
		/// neither, so the result equals a fresh GetFuelRemainder call.
		/// </summary>
		public FuelRemainder GetCachedFuelRemainder()
		{
			return GetFuelRemainder(null, 0, true);
		}

		/// <summary>
		/// Holds the list from the most recent GetLatestMeasurementData call. It starts empty, so
		/// GetLatestCachedMeasurementData returns an empty list until that method has run once.
		/// </summary>
		private List<VehicleData> latestCachedMeasurementData = new List<VehicleData>();
		public List<VehicleData> GetLatestMeasurementData(Session session, ulong vehicleId, bool retry = true)
		{
			// Replaces the cached list with a new one on every call rather than changing it in
			// place, so a list reference obtained earlier keeps its old contents.
			latestCachedMeasurementData = new List<VehicleData>()
			{
				new VehicleData { SignalId = 246, SignalName = "Vehicle Locked", ValueDecimal = 1 },
				new VehicleData { SignalId = 327, SignalName = "ElectronicParkingBrake", ValueDecimal = 1 },
				new VehicleData { SignalId = 104, SignalName = "FuelLevel" }
			};
			// The same list object is both stored and returned, so changes a caller makes to it
			// are seen by GetLatestCachedMeasurementData.
			return latestCachedMeasurementData;
		}

		public List<VehicleData> GetLatestCachedMeasurementData()
		{
			return latestCachedMeasurementData;
		}

		/// <summary>
		/// Takes the first entry (Id 1) from a freshly built list and sets SetByUser on it. Because
		/// the list is rebuilt on each call, the flag does not carry over to GetDealers or
		/// SetDealer results.
		/// </summary>
		public Dealer GetDealer(Session session, ulong vehicleId, bool retry = true)
		{
			Dealer dealer = CreateDummyDealers()[0];
			dealer.SetByUser = true;
			return dealer;
		}

		public System.Collections.Generic.List<Dealer> GetDealers(Session session, bool retry = true)
		{
			return CreateDummyDealers();
		}

		/// <summary>
		/// Looks dealerId up among the two built dealers, and any Id other than 1 or 2 yields null
		/// via FirstOrDefault. Nothing is stored, so a later GetDealer still returns dealer 1.
		/// </summary>
		public Dealer SetDealer(int dealerId, ulong vehicleId, Session session, bool retry = true)
		{
			return CreateDummyDealers().FirstOrDefault(d => d.Id == dealerId);
		}

		/// <summary>
		/// Does nothing, so the vehicle stays in the GetVehicles result.
		/// </summary>
		public void DetachVehicle(ulong vehicleId, Session session, bool retry = true)
		{
		}

		/// <summary>
		/// Builds a new list of two dealers, Ids 1 and 2, on every call. A change made to one
		/// returned Dealer therefore never reaches the result of another call.
		/// </summary>
		private List<Dealer> CreateDummyDealers()
		{
			return new List<Dealer>
			{
				new Dealer { Address = new Address { City = "Eindhoven", Country = "NL", PostalCode = "1234AB", State = "NB", Street = "Demer" },
							 EmailAddress = "dealer@dealer.nl", Id = 1, Location = new Coordinate {Latitude = 51.5m, Longitude = 5.5m }, Name = "Dealer", PhoneNumber = "1234567890" },
				new Dealer { Address = new Address { City = "Helmond", Country = "NL", PostalCode = "1234BC", State = "NB", Street = "Kasteeltraverse" },
							 EmailAddress = "dealer2@dealer2.nl", Id = 2, Location = new Coordinate { Latitude = 51.4872402m, Longitude = 5.4983951m }, Name = "Dealer 2", PhoneNumber = "0987654321" }
			};
		}

		/// <summary>
		/// Returns fixed support contact details, built anew on each call and independent of
		/// session and vehicle.
		/// </summary>
		public SupportInfo GetSupportInfo(Session session, ulong vehicleId, bool retry = true)
		{
			return new SupportInfo {Address = new Address { City = "Helmond", Country = "NL", PostalCode = "1234BC", State = "NB", Street = "Kasteeltraverse" }, Name = "NL", PhoneNumber = "012 345 67 89", EmailAddress = "berijdersservice@driverservice.example" };
		}
	}
}
