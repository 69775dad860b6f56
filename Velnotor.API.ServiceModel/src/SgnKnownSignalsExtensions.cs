/*
 * Turns a list of VehicleData readings into nullable on/off answers, with one extension method per
 * SgnKnownSignals member. Every method scans the list in order for the first entry whose SignalId
 * equals that member cast to int. It converts that entry's ValueDecimal with Convert.ToBoolean, so
 * zero gives false and any other number gives true. A missing entry, or a first matching entry
 * whose ValueDecimal is null, gives null instead. The methods share no state and need no call
 * order; each reads only its own signal and makes its own pass over the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.API.ServiceModel
{
    /// <summary>
    /// Holds only stateless extension methods with no caching, so each call costs one linear scan;
    /// reading twenty flags from a list of n entries can take up to twenty times n comparisons.
    /// </summary>
    public static class SgnKnownSignalsExtensions
    {
      /// <summary>
      /// Reads the FakeOilpressurelow signal only; it is a separate enum member from Oilpressurelow
      /// and WarningOilPressureLow, and none of the three lookups consults the others.
      /// </summary>
      public static bool? IsFakeOilpressurelowOnOff(this IList<VehicleData> values)
      {
          // FirstOrDefault walks the list from index 0 and stops at the first SignalId match, so
          // with two FakeOilpressurelow entries the later one is never seen; a null list throws
          // ArgumentNullException, and a null element reached before a match throws
          // NullReferenceException.
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FakeOilpressurelow);
          // Both null checks come first because reading .Value of an empty nullable throws
          // InvalidOperationException; the (bool?) cast lets the conditional share a type with
          // null. Example: ValueDecimal 1 gives true, 0 gives false, and no entry gives null.
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns null rather than false when the list has no Switchedpower entry, so a caller
      /// testing == false will not treat a missing reading as off.
      /// </summary>
      public static bool? IsSwitchedpowerOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Switchedpower);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// An Accessory entry with ValueDecimal 0.5 yields true, because Convert.ToBoolean treats any
      /// nonzero number as true and does not round first.
      /// </summary>
      public static bool? IsAccessoryOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Accessory);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches SignalId against the integer value of
      /// SgnKnownSignals.AdaptiveFrontLightingSystem_AFS_; changing that enum member's number
      /// changes which stored readings this method finds.
      /// </summary>
      public static bool? IsAdaptiveFrontLightingSystem_AFS_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AdaptiveFrontLightingSystem_AFS_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of IsClimateControlOnOff and IsHeatingOnOff; each looks up a different
      /// SignalId, so all three can disagree for the same list.
      /// </summary>
      public static bool? IsAirconditioningOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Airconditioning);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Alarm, AlarmSet and AlarmSiren are three separate lookups; a true here says nothing about
      /// the other two, which may still be null.
      /// </summary>
      public static bool? IsAlarmOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Alarm);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// If the first AlarmSet entry has a null ValueDecimal, the result is null even when a later
      /// AlarmSet entry carries a number.
      /// </summary>
      public static bool? IsAlarmSetOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AlarmSet);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A negative reading such as -1 still returns true, since only an exact zero maps to false.
      /// </summary>
      public static bool? IsAlarmSirenOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AlarmSiren);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the single AnyDoor signal as delivered; it does not combine the per-door signals
      /// such as DoorFrontLeft or DoorRearLeft.
      /// </summary>
      public static bool? IsAnyDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not derived from FrontFogLight or RearFogLight; with only those two in the list, this
      /// returns null.
      /// </summary>
      public static bool? IsAnyFogLightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyFogLight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads its own AnyFrontDoor entry and ignores DoorFrontLeft and DoorFrontRight, even when
      /// those are present and true.
      /// </summary>
      public static bool? IsAnyFrontDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyFrontDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A stored value of 3 returns true just as 1 would; the number itself is lost in the
      /// conversion to bool.
      /// </summary>
      public static bool? IsAnyGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// An empty list returns null without throwing, since FirstOrDefault then yields null and the
      /// first check fails.
      /// </summary>
      public static bool? IsAnyPassengerDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyPassengerDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of RearDoors, DoorRearLeft and DoorRightRear; each of those has its own method
      /// and its own SignalId.
      /// </summary>
      public static bool? IsAnyRearDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AnyRearDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: a list holding Lights = 1 and AutoLights = 0 returns false here and true from
      /// IsLightsOnOff.
      /// </summary>
      public static bool? IsAutoLightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.AutoLights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Brake, BrakeFront, BrakeRear and BrakeGear are four distinct signals; this method only
      /// ever matches the plain Brake member.
      /// </summary>
      public static bool? IsBrakeOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Brake);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A BrakeFront value of 0.0 returns false and a value of 0.001 returns true; there is no
      /// threshold other than nonzero.
      /// </summary>
      public static bool? IsBrakeFrontOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.BrakeFront);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Only the first BrakeGear entry in list order counts, so a caller that appends newer
      /// readings at the end gets the earliest-added one.
      /// </summary>
      public static bool? IsBrakeGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.BrakeGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns null, not false, when BrakeRear is absent, leaving the caller to decide how a
      /// missing reading should be treated.
      /// </summary>
      public static bool? IsBrakeRearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.BrakeRear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Each Button method reads one button's signal; a true ButtonStar entry does not make this
      /// return true.
      /// </summary>
      public static bool? IsButtonDiamondOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonDiamond);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A ButtonMicrophone entry with ValueDecimal 1 returns true; with ValueDecimal null it
      /// returns null, the same as having no entry at all.
      /// </summary>
      public static bool? IsButtonMicrophoneOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonMicrophone);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The mute reading is converted as is; there is no debouncing or history, only the first
      /// matching entry of the given list.
      /// </summary>
      public static bool? IsButtonMuteOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonMute);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from ButtonPhoneEndCall; both can be true at once because nothing here checks one
      /// against the other.
      /// </summary>
      public static bool? IsButtonPhoneOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonPhone);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches the ButtonPhoneEndCall member by integer SignalId; a ButtonPhone entry, even if
      /// first in the list, is skipped.
      /// </summary>
      public static bool? IsButtonPhoneEndCallOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonPhoneEndCall);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A value of 2 still gives true; any count carried in the number is not kept.
      /// </summary>
      public static bool? IsButtonStarOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonStar);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// On an empty list this returns null; on a null list the call throws ArgumentNullException
      /// from FirstOrDefault.
      /// </summary>
      public static bool? IsButtonTalkOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonTalk);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Volume down and volume up are separate signals, so both methods may return true for one
      /// list.
      /// </summary>
      public static bool? IsButtonVolumeDownOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonVolumeDown);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: entries ButtonVolumeUp 0 then ButtonVolumeUp 1 return false, because the first
      /// match wins and the second is never examined.
      /// </summary>
      public static bool? IsButtonVolumeUpOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ButtonVolumeUp);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from ChargerConnectedLock and Charging; a connected charger is not inferred from
      /// a true Charging signal.
      /// </summary>
      public static bool? IsChargerConnectedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ChargerConnected);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Charging 0 returns false and a missing Charging entry returns null, so callers must handle
      /// the two cases separately.
      /// </summary>
      public static bool? IsChargingOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Charging);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads only the ClimateControl signal; IsAirconditioningOnOff and IsHeatingOnOff are
      /// related names but separate lookups.
      /// </summary>
      public static bool? IsClimateControlOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ClimateControl);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A Clutch value of 1.0 returns true; trailing zeros do not matter, as Convert.ToBoolean
      /// only compares with zero.
      /// </summary>
      public static bool? IsClutchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Clutch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// CruiseActive, CruiseControl and the other Cruise signals are looked up independently, with
      /// no combined cruise state.
      /// </summary>
      public static bool? IsCruiseActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Each call rescans the list from the start; checking all eight Cruise methods on one list
      /// makes eight passes.
      /// </summary>
      public static bool? IsCruiseCancelOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseCancel);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns true for any nonzero CruiseControl value even when CruiseActive reads false, since
      /// the two are never compared.
      /// </summary>
      public static bool? IsCruiseControlOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseControl);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the CruiseMin entry only; a CruisePlus entry earlier in the list does not affect the
      /// match.
      /// </summary>
      public static bool? IsCruiseMinOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseMin);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// True here means the CruiseOff reading is nonzero; it is not a negation of any other cruise
      /// signal.
      /// </summary>
      public static bool? IsCruiseOffOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseOff);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A CruisePlus value of 0.00 returns false; any value other than zero, however small,
      /// returns true.
      /// </summary>
      public static bool? IsCruisePlusOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruisePlus);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Null here means either no CruiseResume entry exists or its first entry holds no number;
      /// the two cases are not told apart.
      /// </summary>
      public static bool? IsCruiseResumeOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseResume);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Only the CruiseSet member's integer value is compared; an entry whose SignalId matches no
      /// enum member is simply never found by any method.
      /// </summary>
      public static bool? IsCruiseSetOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CruiseSet);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A single signal with no side information; nothing else is consulted, so true does not say
      /// which side is indicated.
      /// </summary>
      public static bool? IsDirectionIndicatorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DirectionIndicator);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// DoorsLocked and DoorsUnlocked are separate signals; both may return true, false or null
      /// together, as nothing makes them differ.
      /// </summary>
      public static bool? IsDoorsLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorsLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not computed as the negation of IsDoorsLockedOnOff; with only a DoorsLocked entry in the
      /// list this returns null.
      /// </summary>
      public static bool? IsDoorsUnlockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorsUnlocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Drive and DriveGear are different members; a DriveGear entry alone leaves this method
      /// returning null.
      /// </summary>
      public static bool? IsDriveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Drive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: DriveGear 1 and NeutralGear 1 in the same list make both methods return true,
      /// since no exclusivity check is made.
      /// </summary>
      public static bool? IsDriveGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DriveGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the DoorFrontLeft entry, which is a different member from DoorFrontLeftLocked
      /// handled by IsDoorFrontLeftLockedOnOff.
      /// </summary>
      public static bool? IsDoorFrontLeftOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorFrontLeft);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A DriverSeatbelt value of 1 returns true; PassengerSeatbelt and the rear seatbelt signals
      /// are not checked.
      /// </summary>
      public static bool? IsDriverSeatbeltOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DriverSeatbelt);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns null whenever the first DriverVentilation entry has a null ValueDecimal,
      /// regardless of any other field on that entry.
      /// </summary>
      public static bool? IsDriverVentilationOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DriverVentilation);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// EngineRun is independent of EngineStart and KeyOutEngineRun; each of the three matches its
      /// own SignalId only.
      /// </summary>
      public static bool? IsEngineRunOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.EngineRun);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// An EngineStart value of 1 gives true and 0 gives false; a list that never mentions
      /// EngineStart gives null.
      /// </summary>
      public static bool? IsEngineStartOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.EngineStart);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Each gear method reads one gear's signal; FirstGear and SecondGear can both be true, as
      /// the methods share nothing.
      /// </summary>
      public static bool? IsFirstGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FirstGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: SecondGear entries 1 then 0 return true; reversing their order returns false,
      /// because the first match decides.
      /// </summary>
      public static bool? IsSecondGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SecondGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the Forward signal only; it is not derived from ReverseGear, so Forward null and
      /// ReverseGear false can occur together.
      /// </summary>
      public static bool? IsForwardOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Forward);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// FourWheelDrive, FourWheelDrive4L and FourWheelDriveLock are three separate members, each
      /// with its own method.
      /// </summary>
      public static bool? IsFourWheelDriveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FourWheelDrive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A value of 4 returns true exactly as 1 would; only zero versus nonzero survives the
      /// conversion.
      /// </summary>
      public static bool? IsFourWheelDrive4LOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FourWheelDrive4L);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of AnyFrontDoor and the per-door signals; returns null if only DoorFrontLeft
      /// or DoorFrontRight are present.
      /// </summary>
      public static bool? IsFrontDoorsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FrontDoors);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Does not read WarningBulbFoglightFL or WarningBulbFoglightFR; those bulb warnings have
      /// their own methods.
      /// </summary>
      public static bool? IsFrontFogLightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FrontFogLight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the FuelCNG entry as a flag; a nonzero value such as 12.5 becomes true and the
      /// number itself is discarded.
      /// </summary>
      public static bool? IsFuelCNGOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FuelCNG);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A missing FuelFeedPump entry gives null; a caller that needs a definite answer must supply
      /// its own default, for example with ?? false.
      /// </summary>
      public static bool? IsFuelFeedPumpOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FuelFeedPump);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Looks up the WarningFuelLevelLow member only; no level comparison happens here, just
      /// conversion of the stored value.
      /// </summary>
      public static bool? IsWarningFuelLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningFuelLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The first WarningFuelLid entry decides the result; later entries, even with a different
      /// value, are ignored.
      /// </summary>
      public static bool? IsWarningFuelLidOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningFuelLid);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// HazardLights, HazardLightsActive, HazardLightsPulse and HazardLightsSwitch are four
      /// separate signals read by four separate methods.
      /// </summary>
      public static bool? IsHazardLightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HazardLights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns true for a nonzero HazardLightsActive entry even if HazardLightsSwitch is 0, since
      /// neither method looks at the other.
      /// </summary>
      public static bool? IsHazardLightsActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HazardLightsActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: HazardLightsPulse 0 returns false; the result reflects the single first entry,
      /// not any pattern over several entries.
      /// </summary>
      public static bool? IsHazardLightsPulseOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HazardLightsPulse);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads only HazardLightsSwitch; a null element placed before it in the list throws
      /// NullReferenceException when v.SignalId is read.
      /// </summary>
      public static bool? IsHazardLightsSwitchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HazardLightsSwitch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Heating 0 gives false and no Heating entry gives null; IsAirconditioningOnOff is
      /// unaffected by either.
      /// </summary>
      public static bool? IsHeatingOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Heating);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// HighBeam, HighBeamFlash and HighBeamLights are separate members; true here implies nothing
      /// about the other two.
      /// </summary>
      public static bool? IsHighBeamOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HighBeam);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A HighBeamFlash value of 1 returns true; the method has no notion of duration, only the
      /// first matching entry.
      /// </summary>
      public static bool? IsHighBeamFlashOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HighBeamFlash);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: a list holding only HighBeam 1 returns null here, because HighBeamLights has its
      /// own SignalId.
      /// </summary>
      public static bool? IsHighBeamLightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HighBeamLights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the Hood signal; Trunk and the door signals are looked up by their own methods and
      /// are not combined with it.
      /// </summary>
      public static bool? IsHoodOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Hood);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Any nonzero Horn value, including 0.1, returns true; the result is null if the list has no
      /// Horn entry.
      /// </summary>
      public static bool? IsHornOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Horn);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches SgnKnownSignals.HydroMotor cast to int; an entry with that SignalId but a null
      /// ValueDecimal returns null.
      /// </summary>
      public static bool? IsHydroMotorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HydroMotor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Power, Switchedpower and PowerUndefinedHardwired are three distinct members with three
      /// distinct lookups.
      /// </summary>
      public static bool? IsPowerOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Power);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the JawsLocked flag from the first matching entry; an empty list gives null rather
      /// than throwing.
      /// </summary>
      public static bool? IsJawsLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.JawsLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not the negation of KeyPresent; a list holding only KeyPresent 1 returns null here, not
      /// false.
      /// </summary>
      public static bool? IsKeyOutOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.KeyOut);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A stored signal of its own, not computed from KeyOut and EngineRun; both of those can be
      /// true while this returns null.
      /// </summary>
      public static bool? IsKeyOutEngineRunOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.KeyOutEngineRun);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// KeyPresent 1 returns true; KeyOut is never checked, so KeyPresent and KeyOut may both be
      /// true for one list.
      /// </summary>
      public static bool? IsKeyPresentOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.KeyPresent);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A KickDown value of 0 returns false and a value of 100 returns true, as the magnitude is
      /// discarded.
      /// </summary>
      public static bool? IsKickDownOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.KickDown);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// LDIActive, LDIPulse, LDISwitch and LDI are four separate members; this method reads
      /// LDIActive only.
      /// </summary>
      public static bool? IsLDIActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.LDIActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: LDIPulse 1 followed by LDIPulse 0 returns true, since the scan stops at the first
      /// match.
      /// </summary>
      public static bool? IsLDIPulseOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.LDIPulse);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the LDISwitch entry; IsLDIActiveOnOff may still return null for the same list.
      /// </summary>
      public static bool? IsLDISwitchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.LDISwitch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of DoorRearLeftLocked and AnyRearDoor; each is matched on a different
      /// SignalId.
      /// </summary>
      public static bool? IsDoorRearLeftOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorRearLeft);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the Lights signal only; it is not derived from LowBeam, HighBeam or ParkingLight,
      /// whatever their values.
      /// </summary>
      public static bool? IsLightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Lights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// SpeedLimiter and SpeedLimiterActive are separate members; SpeedLimiter true alongside
      /// SpeedLimiterActive false is returned as given.
      /// </summary>
      public static bool? IsSpeedLimiterOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SpeedLimiter);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// LowBeam 1 returns true; bulb warnings such as WarningBulbLowbeamL are read by other
      /// methods.
      /// </summary>
      public static bool? IsLowBeamOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.LowBeam);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from DefectEmissionControlSystem; the MIL and Defect variants are separate
      /// members and are never cross-checked.
      /// </summary>
      public static bool? IsMILEmissionControlSystemOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILEmissionControlSystem);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A NeutralGear value of 0 returns false, which differs from the null returned when no
      /// NeutralGear entry exists.
      /// </summary>
      public static bool? IsNeutralGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.NeutralGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// One of three oil pressure lookups, alongside Oilpressurelow and FakeOilpressurelow; each
      /// reads only its own member.
      /// </summary>
      public static bool? IsWarningOilPressureLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningOilPressureLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the OperateFork flag; any nonzero stored value, such as 0.25, returns true.
      /// </summary>
      public static bool? IsOperateForkOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.OperateFork);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of ParkDistanceControl_PDC_; each has its own method and SignalId.
      /// </summary>
      public static bool? IsParkingAssistantOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingAssistant);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// ParkingBrake, ParkingBrakeMotor and ElectronicParkingBrake are three separate signals read
      /// by three separate methods.
      /// </summary>
      public static bool? IsParkingBrakeOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingBrake);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: ParkingBrakeMotor 1 with ParkingBrake 0 returns true here and false from
      /// IsParkingBrakeOnOff.
      /// </summary>
      public static bool? IsParkingBrakeMotorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingBrakeMotor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads ParkingGear alone; nothing checks it against DriveGear, ReverseGear or NeutralGear.
      /// </summary>
      public static bool? IsParkingGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// ParkingLight is not computed from ParkingLightLeft and ParkingLightRight; with only those
      /// two present, this returns null.
      /// </summary>
      public static bool? IsParkingLightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingLight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the first ParkingLightLeft entry's flag; the right side is read by
      /// IsParkingLightRightOnOff.
      /// </summary>
      public static bool? IsParkingLightLeftOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingLightLeft);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A ParkingLightRight value of -2 returns true, since Convert.ToBoolean only tests for zero.
      /// </summary>
      public static bool? IsParkingLightRightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkingLightRight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DoorFrontRight, not DoorFrontRightLocked; the locked state has its own method.
      /// </summary>
      public static bool? IsDoorFrontRightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorFrontRight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// PassengerSeatbelt is read on its own; PassengerSeatContact, PassengerSeatSecure and
      /// PassengerSeatInsecure are not consulted.
      /// </summary>
      public static bool? IsPassengerSeatbeltOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PassengerSeatbelt);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A PassengerSeatContact value of 1 returns true and no entry returns null, so null and
      /// false are distinct outcomes.
      /// </summary>
      public static bool? IsPassengerSeatContactOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PassengerSeatContact);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not the negation of PassengerSeatSecure; both may be true, or both null, because each
      /// reads its own member.
      /// </summary>
      public static bool? IsPassengerSeatInsecureOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PassengerSeatInsecure);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: PassengerSeatSecure 0 and PassengerSeatInsecure 0 in one list both return false.
      /// </summary>
      public static bool? IsPassengerSeatSecureOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PassengerSeatSecure);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads PowerSteering; WarningPowerSteering and MILPowerSteering are separate members with
      /// their own methods.
      /// </summary>
      public static bool? IsPowerSteeringOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PowerSteering);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The value is reduced to a bool whatever it holds: 0 gives false, and 2 or any other
      /// nonzero number gives true.
      /// </summary>
      public static bool? IsPTOStateOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PTOState);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RDIActive, RDIPulse, RDISwitch and RDI are four separate members; this one matches
      /// RDIActive only.
      /// </summary>
      public static bool? IsRDIActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RDIActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the first RDIPulse entry's flag; a null ValueDecimal on that entry gives null even
      /// if RDIActive is 1.
      /// </summary>
      public static bool? IsRDIPulseOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RDIPulse);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: RDISwitch 0.0 returns false and RDISwitch 1 returns true; an absent entry returns
      /// null.
      /// </summary>
      public static bool? IsRDISwitchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RDISwitch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads only the rear center seatbelt signal; the left and right rear seatbelts have their
      /// own methods.
      /// </summary>
      public static bool? IsRearCenterSeatbeltOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearCenterSeatbelt);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of AnyRearDoor, DoorRearLeft and DoorRightRear; no rear door states are
      /// combined here.
      /// </summary>
      public static bool? IsRearDoorsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearDoors);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RearFogLight is not WarningBulbRearFoglights; the signal and the bulb warning are matched
      /// on different SignalIds.
      /// </summary>
      public static bool? IsRearFogLightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearFogLight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A RearLeftSeatbelt value of 1 returns true; a list lacking that entry returns null even if
      /// every other seatbelt entry is present.
      /// </summary>
      public static bool? IsRearLeftSeatbeltOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearLeftSeatbelt);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Looks up RearRightSeatbelt by exact integer equality on SignalId, with no range or mask.
      /// </summary>
      public static bool? IsRearRightSeatbeltOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearRightSeatbelt);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the RearWindowHeater flag; IsHeatingOnOff is a separate lookup and is not affected
      /// by it.
      /// </summary>
      public static bool? IsRearWindowHeaterOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RearWindowHeater);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not derived from RemoteLock, RemoteUnlock or RemoteTrunk; RemoteAnyKey is its own stored
      /// member.
      /// </summary>
      public static bool? IsRemoteAnyKeyOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RemoteAnyKey);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RemoteLock and RemoteUnlock are separate signals, so both methods can return true for one
      /// list.
      /// </summary>
      public static bool? IsRemoteLockOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RemoteLock);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RemoteTrunk and RemoteTrunkIdle are distinct members; this method reads only RemoteTrunk.
      /// </summary>
      public static bool? IsRemoteTrunkOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RemoteTrunk);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: RemoteTrunkIdle 1 returns true even if RemoteTrunk is also 1, since neither
      /// lookup checks the other.
      /// </summary>
      public static bool? IsRemoteTrunkIdleOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RemoteTrunkIdle);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns null when no RemoteUnlock entry exists; DoorsUnlocked and UnlockDoors are not
      /// consulted.
      /// </summary>
      public static bool? IsRemoteUnlockOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RemoteUnlock);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// ReverseGear 1 returns true; Forward is never checked, so both can be true together.
      /// </summary>
      public static bool? IsReverseGearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ReverseGear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The member read here is DoorRightRear, whereas the locked state is read from
      /// DoorRearRightLocked; both names are used exactly as the enum defines them.
      /// </summary>
      public static bool? IsDoorRightRearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorRightRear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// SideStand 0 gives false; a null or missing SideStand reading gives null, and the method
      /// adds no default.
      /// </summary>
      public static bool? IsSideStandOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SideStand);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads SlideDoor; UnlockSlideDoor is a different member, read by IsUnlockSlideDoorOnOff.
      /// </summary>
      public static bool? IsSlideDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SlideDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A SnowSwitch value of 1 returns true; only the first matching entry is read.
      /// </summary>
      public static bool? IsSnowSwitchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SnowSwitch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of MILElectronicStabilityProgram_ESP_, DefectElectronicStabilityProgram_ESP_
      /// and WarningESPDisabled, each matched on its own SignalId.
      /// </summary>
      public static bool? IsStabilityProgramOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.StabilityProgram);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// StartStop is reduced to a flag: 0 gives false, any nonzero value gives true, and no entry
      /// gives null.
      /// </summary>
      public static bool? IsStartStopOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.StartStop);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: ThrottleSwitch stored as 0.9 returns true; fractional readings are not rounded
      /// toward zero first.
      /// </summary>
      public static bool? IsThrottleSwitchOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ThrottleSwitch);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads TowBarConnected only; an empty list returns null and a null list throws
      /// ArgumentNullException.
      /// </summary>
      public static bool? IsTowBarConnectedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.TowBarConnected);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from StabilityProgram and the ESP-named signals; each is matched on its own
      /// SignalId.
      /// </summary>
      public static bool? IsTractionControlOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.TractionControl);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Trunk and TrunkLocked are separate members; Trunk true says nothing about TrunkLocked.
      /// </summary>
      public static bool? IsTrunkOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Trunk);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// UnlockAllDoors, UnlockDoors and UnlockSlideDoor are three separate lookups with no
      /// relation enforced among them.
      /// </summary>
      public static bool? IsUnlockAllDoorsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.UnlockAllDoors);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: UnlockDoors 1 with DoorsLocked 1 returns true here and true from
      /// IsDoorsLockedOnOff.
      /// </summary>
      public static bool? IsUnlockDoorsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.UnlockDoors);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the first UnlockSlideDoor entry's flag; SlideDoor is not read.
      /// </summary>
      public static bool? IsUnlockSlideDoorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.UnlockSlideDoor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// VehicleLocked and Vehiclestatelocked are different members; each method reads only its
      /// own, so they may disagree.
      /// </summary>
      public static bool? IsVehicleLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.VehicleLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads VehicleMotion as a flag; a stored value such as 37 just returns true.
      /// </summary>
      public static bool? IsVehicleMotionOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.VehicleMotion);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// No speed comparison happens here; the result is only whether the first VehicleOverspeed
      /// entry is nonzero.
      /// </summary>
      public static bool? IsVehicleOverspeedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.VehicleOverspeed);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Wiper is not derived from WiperFast, WiperSlow, WiperInterval or the other wiper signals;
      /// each has its own member.
      /// </summary>
      public static bool? IsWiperOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Wiper);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WiperFast and WiperSlow can both return true for one list, since neither method consults
      /// the other.
      /// </summary>
      public static bool? IsWiperFastOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperFast);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WiperInterval 0 returns false; any nonzero value, such as 5, returns true and the number
      /// is discarded.
      /// </summary>
      public static bool? IsWiperIntervalOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperInterval);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the WiperMotor entry; a null element before it in the list throws
      /// NullReferenceException during the scan.
      /// </summary>
      public static bool? IsWiperMotorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperMotor);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WiperOnce entries 0 then 1 return false, because only the first match is read.
      /// </summary>
      public static bool? IsWiperOnceOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperOnce);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WiperRear only; the front wiper signals do not affect its result.
      /// </summary>
      public static bool? IsWiperRearOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperRear);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns null when no WiperSlow entry exists, even if Wiper or WiperFast is present and
      /// nonzero.
      /// </summary>
      public static bool? IsWiperSlowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperSlow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RDI is a member of its own, not a combination of RDIActive, RDIPulse and RDISwitch.
      /// </summary>
      public static bool? IsRDIOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.RDI);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// LDI is separate from LDIActive, LDIPulse and LDISwitch; a list holding only those returns
      /// null here.
      /// </summary>
      public static bool? IsLDIOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.LDI);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// BusActive 1 returns true; when the list holds no BusActive entry at all, the result is
      /// null rather than false.
      /// </summary>
      public static bool? IsBusActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.BusActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches ParkDistanceControl_PDC_ by integer value; ParkingAssistant is a separate member
      /// and method.
      /// </summary>
      public static bool? IsParkDistanceControl_PDC_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ParkDistanceControl_PDC_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WindowCloseFL and WindowOpenFL are separate signals; both may be true, as nothing checks
      /// one against the other.
      /// </summary>
      public static bool? IsWindowCloseFLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowCloseFL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WindowOpenFL 1 returns true, while WindowCloseFL absent from the same list makes
      /// IsWindowCloseFLOnOff return null.
      /// </summary>
      public static bool? IsWindowOpenFLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowOpenFL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WindowCloseFR only; the matching open signal is read by IsWindowOpenFROnOff.
      /// </summary>
      public static bool? IsWindowCloseFROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowCloseFR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the first WindowOpenFR entry's flag; a second WindowOpenFR entry later in the list
      /// is ignored.
      /// </summary>
      public static bool? IsWindowOpenFROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowOpenFR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WindowCloseRL 0 gives false and a missing entry gives null; WindowOpenRL is not consulted.
      /// </summary>
      public static bool? IsWindowCloseRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowCloseRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Any nonzero WindowOpenRL value returns true, including values such as 0.3.
      /// </summary>
      public static bool? IsWindowOpenRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowOpenRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WindowCloseRR by its integer SignalId; the other close signals are not involved.
      /// </summary>
      public static bool? IsWindowCloseRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowCloseRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WindowOpenRR 1 and WindowCloseRR 1 in one list make both methods return true.
      /// </summary>
      public static bool? IsWindowOpenRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WindowOpenRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WiperAutomatic is read alone; Wiper, WiperInterval and the other wiper members do not
      /// influence it.
      /// </summary>
      public static bool? IsWiperAutomaticOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WiperAutomatic);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// HillHold 1 returns true; it is not tied to ParkingBrake or ElectronicParkingBrake here.
      /// </summary>
      public static bool? IsHillHoldOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.HillHold);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// ChargerConnectedLock is separate from ChargerConnected; a true ChargerConnected does not
      /// make this return true.
      /// </summary>
      public static bool? IsChargerConnectedLockOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ChargerConnectedLock);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads FourWheelDriveLock only; FourWheelDrive and FourWheelDrive4L are matched by other
      /// methods.
      /// </summary>
      public static bool? IsFourWheelDriveLockOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.FourWheelDriveLock);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The Warning and Defect particulate filter signals are different members; this method reads
      /// the Warning one.
      /// </summary>
      public static bool? IsWarningDieselParticulateFilter_DPF_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningDieselParticulateFilter_DPF_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningOilLevelLow and Oillevellow are different members; each method reads only its own,
      /// so they may disagree.
      /// </summary>
      public static bool? IsWarningOilLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningOilLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from CoolantLevelLow; the Warning variant is looked up here and the plain one by
      /// IsCoolantLevelLowOnOff.
      /// </summary>
      public static bool? IsWarningCoolantLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningCoolantLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from BrakeFluidLevelLow; both are read independently and never compared.
      /// </summary>
      public static bool? IsWarningBrakeFluidLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBrakeFluidLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not an aggregate of the individual WarningBulb methods; it reads one WarningBulbDefective
      /// entry.
      /// </summary>
      public static bool? IsWarningBulbDefectiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDefective);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// MILEngineCooling and DefectEngineCooling are separate members; this one matches the MIL
      /// variant only.
      /// </summary>
      public static bool? IsMILEngineCoolingOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILEngineCooling);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads MILABS; the Defect variant DefectABS has its own lookup.
      /// </summary>
      public static bool? IsMILABSOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILABS);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// MILChargeCircuit 1 returns true; DefectChargeCircuit is not consulted.
      /// </summary>
      public static bool? IsMILChargeCircuitOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILChargeCircuit);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: MILBrakingSystem 0 with DefectBrakingSystem 1 returns false here and true from
      /// IsDefectBrakingSystemOnOff.
      /// </summary>
      public static bool? IsMILBrakingSystemOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILBrakingSystem);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads MILAirbag only; the result is null if the first MILAirbag entry carries no
      /// ValueDecimal.
      /// </summary>
      public static bool? IsMILAirbagOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILAirbag);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// MILDieselEngine and DefectDieselEngine are separate members; either can be present without
      /// the other.
      /// </summary>
      public static bool? IsMILDieselEngineOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILDieselEngine);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches MILElectronicPowerControl_EPC_ by integer SignalId;
      /// DefectElectronicPowerControl_EPC_ is a different member.
      /// </summary>
      public static bool? IsMILElectronicPowerControl_EPC_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILElectronicPowerControl_EPC_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the MIL variant of the stability program signal; StabilityProgram and
      /// WarningESPDisabled are separate lookups.
      /// </summary>
      public static bool? IsMILElectronicStabilityProgram_ESP_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILElectronicStabilityProgram_ESP_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// SpeedLimiterActive 1 returns true regardless of the SpeedLimiter signal, which is read by
      /// its own method.
      /// </summary>
      public static bool? IsSpeedLimiterActiveOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.SpeedLimiterActive);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningTyrePressureLow and Tyrepressurelow are different members; no pressure value is
      /// compared here.
      /// </summary>
      public static bool? IsWarningTyrePressureLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningTyrePressureLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningPowerSteering is separate from PowerSteering and MILPowerSteering; all three may
      /// return different answers.
      /// </summary>
      public static bool? IsWarningPowerSteeringOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningPowerSteering);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: MILPowerSteering 1 with WarningPowerSteering absent returns true here and null
      /// from IsWarningPowerSteeringOnOff.
      /// </summary>
      public static bool? IsMILPowerSteeringOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILPowerSteering);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// True means the first WarningESPDisabled entry is nonzero; StabilityProgram is not read to
      /// confirm it.
      /// </summary>
      public static bool? IsWarningESPDisabledOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningESPDisabled);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads MILLaneAssist only; the LDI members are matched by their own methods.
      /// </summary>
      public static bool? IsMILLaneAssistOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILLaneAssist);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// MILTransmission 0 returns false; an absent MILTransmission entry returns null.
      /// </summary>
      public static bool? IsMILTransmissionOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.MILTransmission);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBrakePad as a flag; any nonzero value returns true and the number is not
      /// kept.
      /// </summary>
      public static bool? IsWarningBrakePadOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBrakePad);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Looks up WarningWindscreenWasherFluidLevelLow by integer SignalId; an empty list gives
      /// null.
      /// </summary>
      public static bool? IsWarningWindscreenWasherFluidLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningWindscreenWasherFluidLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A per-door lock signal, separate from DoorFrontLeft, DoorsLocked and VehicleLocked, which
      /// are all read by other methods.
      /// </summary>
      public static bool? IsDoorFrontLeftLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorFrontLeftLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: DoorFrontRightLocked 1 with DoorsLocked 0 returns true here and false from
      /// IsDoorsLockedOnOff.
      /// </summary>
      public static bool? IsDoorFrontRightLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorFrontRightLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DoorRearLeftLocked only; no unlocked state is computed from it by any of these
      /// methods.
      /// </summary>
      public static bool? IsDoorRearLeftLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorRearLeftLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Uses the DoorRearRightLocked member; the door signal on that side is read from
      /// DoorRightRear.
      /// </summary>
      public static bool? IsDoorRearRightLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DoorRearRightLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// ElectronicParkingBrake is a separate member from ParkingBrake and ParkingBrakeMotor; none
      /// of the three is combined.
      /// </summary>
      public static bool? IsElectronicParkingBrakeOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.ElectronicParkingBrake);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// TrunkLocked 1 returns true; Trunk and RemoteTrunk are read by their own methods and not
      /// compared.
      /// </summary>
      public static bool? IsTrunkLockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.TrunkLocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Each WarningBulb method reads one bulb warning's flag; this one matches
      /// WarningBulbDirectionIndicatorFL only.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorFLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorFL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbParkinglightFL; ParkingLightLeft, a light signal rather than a bulb
      /// warning, is a different member.
      /// </summary>
      public static bool? IsWarningBulbParkinglightFLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbParkinglightFL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningBulbLowbeamL 1 returns true; the combined WarningBulbLowbeamAndHighbeamL is not
      /// consulted.
      /// </summary>
      public static bool? IsWarningBulbLowbeamLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbLowbeamL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads only WarningBulbHighbeamL; WarningBulbHeadlightL is a different member with its own
      /// method.
      /// </summary>
      public static bool? IsWarningBulbHighbeamLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbHighbeamL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbFoglightFL 0 returns false, while a list without it returns null.
      /// </summary>
      public static bool? IsWarningBulbFoglightFLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightFL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// LeftSide is a separate member from the FL and RL direction indicator warnings; each is
      /// matched on its own SignalId.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorLeftSideOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorLeftSide);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbDaytimeRunningLightL alone; the combined DaytimeRunningLightAnd members
      /// are separate lookups.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches WarningBulbDirectionIndicatorFR; the FL warning is read by its own method.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorFROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorFR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningBulbParkinglightFR 1 returns true; the first matching entry decides if several are
      /// present.
      /// </summary>
      public static bool? IsWarningBulbParkinglightFROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbParkinglightFR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbLowbeamR; WarningBulbLowbeamAndHighbeamR and WarningBulbHeadlightR are
      /// separate members.
      /// </summary>
      public static bool? IsWarningBulbLowbeamROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbLowbeamR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbHighbeamR 0.5 returns true, since any nonzero value converts to true.
      /// </summary>
      public static bool? IsWarningBulbHighbeamROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbHighbeamR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbFoglightFR only; the RL, RR and RearFoglights warnings are matched by
      /// other methods.
      /// </summary>
      public static bool? IsWarningBulbFoglightFROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightFR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// RightSide is distinct from the FR and RR direction indicator warnings; each has its own
      /// SignalId.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorRightSideOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorRightSide);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbDaytimeRunningLightR; its combined members with lowbeam, foglight and
      /// parkinglight are separate.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A combined member of its own; it is not computed from the DaytimeRunningLightL and
      /// LowbeamL warnings.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndLowbeamLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndLowbeamL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbDaytimeRunningLightL 1 and WarningBulbFoglightFL 1 alone make this
      /// return null.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndFoglightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndFoglightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the combined DaytimeRunningLightAndParkinglightL member only; no OR of the single
      /// warnings is done.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndParkinglightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndParkinglightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from WarningBulbLowbeamL and WarningBulbHighbeamL; true here does not change what
      /// either of those returns.
      /// </summary>
      public static bool? IsWarningBulbLowbeamAndHighbeamLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbLowbeamAndHighbeamL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matched exactly by integer SignalId, with no fallback to WarningBulbDaytimeRunningLightR
      /// or WarningBulbLowbeamR.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndLowbeamROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndLowbeamR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Returns the first matching entry's flag for DaytimeRunningLightAndFoglightR; an absent
      /// entry gives null.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndFoglightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndFoglightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DaytimeRunningLightAndParkinglightR alone; a value of 3 returns true just as 1
      /// would.
      /// </summary>
      public static bool? IsWarningBulbDaytimeRunningLightAndParkinglightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDaytimeRunningLightAndParkinglightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Independent of WarningBulbLowbeamR and WarningBulbHighbeamR; each lookup is its own list
      /// scan.
      /// </summary>
      public static bool? IsWarningBulbLowbeamAndHighbeamROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbLowbeamAndHighbeamR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbHeadlightL; the LowbeamL and HighbeamL warnings are separate members.
      /// </summary>
      public static bool? IsWarningBulbHeadlightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbHeadlightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbHeadlightR entries null then 1 return null, as the first match has no
      /// value.
      /// </summary>
      public static bool? IsWarningBulbHeadlightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbHeadlightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches WarningBulbDirectionIndicatorRL; the combined RL members that also name brake and
      /// tail lights are separate.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbBrakelightL; WarningBulbThirdBrakelight and the combined brakelight
      /// members are not consulted.
      /// </summary>
      public static bool? IsWarningBulbBrakelightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningBulbTaillightL 0 returns false; the combined BrakelightAndTaillightL member is a
      /// different lookup.
      /// </summary>
      public static bool? IsWarningBulbTaillightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbTaillightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbBackuplightL only; the plural WarningBulbBackuplights member has its own
      /// method.
      /// </summary>
      public static bool? IsWarningBulbBackuplightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBackuplightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from WarningBulbRearFoglights; a true plural warning does not make this return
      /// true.
      /// </summary>
      public static bool? IsWarningBulbFoglightRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A combined member, not an OR of BrakelightL and TaillightL; it returns null when only
      /// those two are present.
      /// </summary>
      public static bool? IsWarningBulbBrakelightAndTaillightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightAndTaillightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbFoglightAndTaillightL; a value of 1 returns true and absence returns
      /// null.
      /// </summary>
      public static bool? IsWarningBulbFoglightAndTaillightLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightAndTaillightL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matched as one member by integer SignalId; the separate RL direction indicator, brakelight
      /// and taillight warnings are not read.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorBrakeAndTailLightRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorBrakeAndTailLightRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from WarningBulbDirectionIndicatorBrakeAndTailLightRL, though both names end in
      /// RL; each has its own SignalId.
      /// </summary>
      public static bool? IsWarningBulbBrakelightAndDirectionIndicatorRLOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightAndDirectionIndicatorRL);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbDirectionIndicatorRR; WarningBulbDirectionIndicatorRightSide is a
      /// separate member.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningBulbBrakelightR 1 returns true; BrakelightL is read by its own method.
      /// </summary>
      public static bool? IsWarningBulbBrakelightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbTaillightR 0 with WarningBulbBrakelightAndTaillightR 1 returns false
      /// here.
      /// </summary>
      public static bool? IsWarningBulbTaillightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbTaillightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbBackuplightR; the plural WarningBulbBackuplights member does not feed
      /// into it.
      /// </summary>
      public static bool? IsWarningBulbBackuplightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBackuplightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches WarningBulbFoglightRR only; the result is null if the list lacks it, whatever
      /// RearFoglights holds.
      /// </summary>
      public static bool? IsWarningBulbFoglightRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// A combined member of its own, not derived from WarningBulbBrakelightR and
      /// WarningBulbTaillightR.
      /// </summary>
      public static bool? IsWarningBulbBrakelightAndTaillightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightAndTaillightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbFoglightAndTaillightR; a nonzero value such as 2 returns true.
      /// </summary>
      public static bool? IsWarningBulbFoglightAndTaillightROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbFoglightAndTaillightR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matched as a single member; the individual RR warnings are not inspected.
      /// </summary>
      public static bool? IsWarningBulbDirectionIndicatorBrakeAndTailLightRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbDirectionIndicatorBrakeAndTailLightRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from WarningBulbDirectionIndicatorBrakeAndTailLightRR; both can be true for one
      /// list.
      /// </summary>
      public static bool? IsWarningBulbBrakelightAndDirectionIndicatorRROnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBrakelightAndDirectionIndicatorRR);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads WarningBulbRegistrationPlateLight only; an empty list returns null.
      /// </summary>
      public static bool? IsWarningBulbRegistrationPlateLightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbRegistrationPlateLight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningBulbThirdBrakelight is separate from BrakelightL and BrakelightR; none of the three
      /// is combined.
      /// </summary>
      public static bool? IsWarningBulbThirdBrakelightOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbThirdBrakelight);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The plural RearFoglights warning is its own member; it is not an OR of FoglightRL and
      /// FoglightRR.
      /// </summary>
      public static bool? IsWarningBulbRearFoglightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbRearFoglights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: WarningBulbBackuplightL 1 and WarningBulbBackuplightR 1 alone make this return
      /// null.
      /// </summary>
      public static bool? IsWarningBulbBackuplightsOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningBulbBackuplights);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Each DrivingMode method reads one mode's flag; nothing ensures that only one mode is true
      /// at a time.
      /// </summary>
      public static bool? IsDrivingModeElectricOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DrivingModeElectric);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: DrivingModeHybrid 1 and DrivingModeElectric 1 in one list make both methods
      /// return true.
      /// </summary>
      public static bool? IsDrivingModeHybridOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DrivingModeHybrid);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DrivingModeBatteryHold only; it is independent of DrivingModeBatteryCharge.
      /// </summary>
      public static bool? IsDrivingModeBatteryHoldOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DrivingModeBatteryHold);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from Charging and ChargerConnected; a true here is not inferred from either of
      /// those.
      /// </summary>
      public static bool? IsDrivingModeBatteryChargeOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DrivingModeBatteryCharge);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// DrivingModeSport 0 returns false and a missing entry returns null; the other mode signals
      /// are not read.
      /// </summary>
      public static bool? IsDrivingModeSportOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DrivingModeSport);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// WarningOilLevelHigh and Oillevelhigh are different members; each method reads only its
      /// own.
      /// </summary>
      public static bool? IsWarningOilLevelHighOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningOilLevelHigh);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from Oillevelcheck; the Warning variant is matched here by its own integer
      /// SignalId.
      /// </summary>
      public static bool? IsWarningOilLevelCheckOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.WarningOilLevelCheck);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads PowerUndefinedHardwired; Power and Switchedpower are separate lookups and are not
      /// consulted.
      /// </summary>
      public static bool? IsPowerUndefinedHardwiredOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.PowerUndefinedHardwired);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The Defect variant; MILEmissionControlSystem is read by its own method and may differ.
      /// </summary>
      public static bool? IsDefectEmissionControlSystemOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectEmissionControlSystem);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the Oilpressurelow member, distinct from WarningOilPressureLow and
      /// FakeOilpressurelow; all three may differ.
      /// </summary>
      public static bool? IsOilpressurelowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Oilpressurelow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Separate from VehicleLocked; a list holding only VehicleLocked 1 returns null here.
      /// </summary>
      public static bool? IsVehiclestatelockedOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Vehiclestatelocked);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// The Defect variant of the particulate filter signal; WarningDieselParticulateFilter_DPF_
      /// is read separately.
      /// </summary>
      public static bool? IsDefectDieselParticulateFilter_DPF_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectDieselParticulateFilter_DPF_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Oillevellow is not WarningOilLevelLow; for example, WarningOilLevelLow 1 alone returns
      /// null here.
      /// </summary>
      public static bool? IsOillevellowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Oillevellow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads CoolantLevelLow; the Warning variant WarningCoolantLevelLow has a different
      /// SignalId.
      /// </summary>
      public static bool? IsCoolantLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.CoolantLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// BrakeFluidLevelLow 1 returns true; WarningBrakeFluidLevelLow is not consulted.
      /// </summary>
      public static bool? IsBrakeFluidLevelLowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.BrakeFluidLevelLow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Not an aggregate of the WarningBulb methods or WarningBulbDefective; it reads the single
      /// DefectBulb entry.
      /// </summary>
      public static bool? IsDefectBulbOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectBulb);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Defect counterpart of MILEngineCooling; each is matched on its own SignalId, so they may
      /// disagree.
      /// </summary>
      public static bool? IsDefectEngineCoolingOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectEngineCooling);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Example: DefectABS 1 with MILABS 0 returns true here and false from IsMILABSOnOff.
      /// </summary>
      public static bool? IsDefectABSOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectABS);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DefectChargeCircuit only; MILChargeCircuit has its own method.
      /// </summary>
      public static bool? IsDefectChargeCircuitOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectChargeCircuit);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// DefectBrakingSystem 0 gives false and no entry gives null; MILBrakingSystem is not read.
      /// </summary>
      public static bool? IsDefectBrakingSystemOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectBrakingSystem);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads DefectAirbag; the first matching entry decides and MILAirbag is not compared.
      /// </summary>
      public static bool? IsDefectAirbagOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectAirbag);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Defect counterpart of MILDieselEngine; both are independent lookups over the same list.
      /// </summary>
      public static bool? IsDefectDieselEngineOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectDieselEngine);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Matches DefectElectronicPowerControl_EPC_; the MIL variant is a separate member with its
      /// own method.
      /// </summary>
      public static bool? IsDefectElectronicPowerControl_EPC_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectElectronicPowerControl_EPC_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads the Defect variant of the stability program signal; StabilityProgram,
      /// WarningESPDisabled and the MIL variant are separate.
      /// </summary>
      public static bool? IsDefectElectronicStabilityProgram_ESP_OnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.DefectElectronicStabilityProgram_ESP_);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Tyrepressurelow is distinct from WarningTyrePressureLow; a list holding only the Warning
      /// entry returns null here.
      /// </summary>
      public static bool? IsTyrepressurelowOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Tyrepressurelow);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Reads Oillevelhigh; WarningOilLevelHigh is separate, so both may be present with different
      /// values.
      /// </summary>
      public static bool? IsOillevelhighOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Oillevelhigh);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Distinct from WarningOilLevelCheck and Oillevelerror; each reads only its own entry.
      /// </summary>
      public static bool? IsOillevelcheckOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Oillevelcheck);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }

      /// <summary>
      /// Oillevelerror 1 returns true and a missing entry returns null; the scan only reads the
      /// list and leaves it unchanged.
      /// </summary>
      public static bool? IsOillevelerrorOnOff(this IList<VehicleData> values)
      {
          var val = values.FirstOrDefault(v => v.SignalId == (int)SgnKnownSignals.Oillevelerror);
          return (val != null && val.ValueDecimal != null)
          ? (bool?)Convert.ToBoolean(val.ValueDecimal.Value) : null;
      }
    }
}
