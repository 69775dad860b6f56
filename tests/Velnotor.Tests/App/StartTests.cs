using System;
using System.Diagnostics;
using System.IO;
using Stubs.Android;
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
            using var device = Process.Start(start);
            var output = device.StandardOutput.ReadToEnd();
            device.WaitForExit();

            Assert.Contains("ServiceStack.LicenseException", output);
            Assert.Equal(1, device.ExitCode);
        }

        [Fact]
        public void WithNoStoredRefreshTokenTheStartShowsTheSignInScreen()
        {
            using var device = StartBehindTheLicenceCheck();

            var screen = device.Screen();
            Assert.StartsWith("Activity EnterCredentialsActivity", screen);
            Assert.Contains("EditText #txtUsername", screen);
            Assert.Contains("EditText #txtPassword", screen);
            Assert.Contains("Button #btnLogin", screen);
        }

        [Fact]
        public void DemoSignInReachesTheDashboardWithTheDemoData()
        {
            using var device = StartBehindTheLicenceCheck();

            device.Tap("btnDemo");

            var screen = device.Screen();
            Assert.StartsWith("Activity DashboardActivity", screen);
            Assert.Contains("TextView #lblTitle \"01-DE-MO\"", screen);
            Assert.Contains("TextView #DrivingRange \"466 km\"", screen);
        }

        /// <summary>A fresh install started in this process, whose app state a previous start may have left.</summary>
        static Device StartBehindTheLicenceCheck()
        {
            LicenseHelper.Activate();
            ApplicationState.Reset();
            var device = new Device();
            device.Start();
            return device;
        }
    }
}
