using System;
using System.Diagnostics;
using System.IO;
using Stubs.Android;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.AndroidUI;
using Xunit;

namespace Velnotor.Tests.App
{
    /// <summary>The app started on the Android stand-in as the launcher starts it (stubs/AndroidDevice).</summary>
    [Collection("Mobile statics")]
    public class StartTests
    {
        [Fact]
        public void StartAsUsersRunItStopsAtTheLicenceCheck()
        {
            // A process of its own: in this one, tests have put ServiceStack behind the check.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", Path.Combine(AppContext.BaseDirectory, "AndroidDevice.dll"))
            {
                RedirectStandardOutput = true,
            };
            using var program = Process.Start(start);
            var output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();

            Assert.Contains("ServiceStack.LicenseException", output);
            Assert.Equal(1, program.ExitCode);
        }

        [Fact]
        public void WithNoStoredRefreshTokenTheStartShowsTheSignInScreen()
        {
            using var device = InstallBehindTheLicenceCheck();
            device.Start();

            var screen = device.Screen();
            Assert.StartsWith("Activity EnterCredentialsActivity", screen);
            Assert.Contains("EditText #txtUsername", screen);
            Assert.Contains("EditText #txtPassword", screen);
            Assert.Contains("Button #btnLogin", screen);
        }

        [Fact]
        public void DemoSignInReachesTheDashboardWithTheDemoData()
        {
            using var device = InstallBehindTheLicenceCheck();
            device.Start();

            device.Tap("btnDemo");

            var screen = device.Screen();
            Assert.StartsWith("Activity DashboardActivity", screen);
            Assert.Contains("TextView #lblTitle \"01-DE-MO\"", screen);
            Assert.Contains("TextView #DrivingRange \"466 km\"", screen);
        }

        [Fact]
        public void TheStartRestoresTheStoredDistanceUnit()
        {
            using var device = InstallBehindTheLicenceCheck();
            new CredentialStore(new AndroidDataStore(), "").SaveDistanceUnitType((int)DistanceUnitType.Miles);
            // The process that saved it has ended.
            DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Kilometers);
            try
            {
                device.Start();

                Assert.Equal(DistanceUnitType.Miles, DistanceUnitTypeHelper.GetDistanceUnitType());
            }
            finally
            {
                DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Kilometers);
            }
        }

        /// <summary>A fresh install, in this process, where a previous start may have left a signed-in driver.</summary>
        static Device InstallBehindTheLicenceCheck()
        {
            LicenseHelper.Activate();
            ApplicationState.Reset();
            return new Device();
        }
    }
}
