/*
 * Returns unit labels for the app-wide distance unit held by DistanceUnitTypeHelper. Miles selects
 * the mile, mph, gallon, mpg and 0–60 labels. Kilometers, and any other value, select the
 * kilometre, km/h, litre, L/100 km and 0–100 labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.Models
{
    public class DistanceUnit
    {
		#region Static Methods

		/// <summary>
		/// One label per enum member, in ascending order of the underlying value, for filling
		/// pickers.
		/// </summary>
		public static List<string> GetDistanceUnitTypes()
		{
			List<string> distanceUnitTypes = new List<string>();
			foreach (DistanceUnitType t in Enum.GetValues(typeof(DistanceUnitType)).Cast<DistanceUnitType>())
			{
				distanceUnitTypes.Add(GetDistanceUnitName(t));
			}
			return distanceUnitTypes;
		}

		/// <summary>
		/// Maps a given unit rather than the current setting. Unknown values fall back to the
		/// kilometre abbreviation.
		/// </summary>
		public static string GetDistanceUnitName(DistanceUnitType distanceUnitType)
		{
			switch (distanceUnitType)
			{
				case DistanceUnitType.Kilometers:
					return Words.KilometerUnitAbbreviation;
				case DistanceUnitType.Miles:
					return Words.MilesUnitAbbreviation;
				default:
					return Words.KilometerUnitAbbreviation;
			}
		}

		public static string GetDistanceUnitNameAbbreviation()
		{
			// Reads the global setting, so the result changes once SetDistanceUnitType is called.
			switch (DistanceUnitTypeHelper.GetDistanceUnitType())
			{
				case DistanceUnitType.Kilometers:
					return Words.KilometerUnitAbbreviation;
				case DistanceUnitType.Miles:
					return Words.MilesUnitAbbreviation;
				default:
					return Words.KilometerUnitAbbreviation;
			}
		}

		public static string GetSpeedUnitNameAbbreviation()
		{
			switch (DistanceUnitTypeHelper.GetDistanceUnitType())
			{
				case DistanceUnitType.Kilometers:
					return Words.KPH;
				case DistanceUnitType.Miles:
					return Words.MPHUnitAbbreviation;
				default:
					return Words.KPH;
			}
		}

		public static string GetVolumeUnitNameAbbreviation()
		{
			switch (DistanceUnitTypeHelper.GetDistanceUnitType())
			{
				case DistanceUnitType.Kilometers:
					return Words.LiterUnitAbbreviation;
				case DistanceUnitType.Miles:
					return Words.GallonUnitAbbreviation;
				default:
					return Words.LiterUnitAbbreviation;
			}
		}

		public static string GetFuelUnitNameAbbreviation()
		{
			switch (DistanceUnitTypeHelper.GetDistanceUnitType())
			{
				case DistanceUnitType.Kilometers:
					return Words.LitersPer100KmUnitAbbreviation;
				case DistanceUnitType.Miles:
					return Words.MPGUnitAbbreviation;
				default:
					return Words.LitersPer100KmUnitAbbreviation;
			}
		}

		/// <summary>
		/// Chooses between the 0–100 (km/h) and 0–60 (mph) acceleration labels.
		/// </summary>
		public static string GetAccelerationRange()
		{
			switch (DistanceUnitTypeHelper.GetDistanceUnitType())
			{
				case DistanceUnitType.Kilometers:
					return Words.Acc0100;
				case DistanceUnitType.Miles:
					return Words.Acc060;
				default:
					return Words.Acc0100;
			}
		}

		#endregion
	}
}
