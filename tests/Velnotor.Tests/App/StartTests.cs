using System;
using System.Diagnostics;
using System.IO;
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
            using var device = AppTest.Install();
            device.Start();

            var screen = device.Screen();
            Assert.StartsWith("Activity EnterCredentialsActivity", screen);
            Assert.Contains("EditText #txtUsername", screen);
            Assert.Contains("EditText #txtPassword", screen);
            Assert.Contains("Button #btnLogin", screen);
        }
    }
}
