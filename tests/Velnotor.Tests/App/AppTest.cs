using System;
using Stubs.Android;
using Stubs.ApiServer;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.TripLogic.AndroidUI;

namespace Velnotor.Tests.App
{
    /// <summary>What the app tests share: a fresh install behind the licence check, and the server the app calls.</summary>
    public static class AppTest
    {
        /// <summary>A fresh install, in this process, where a previous start may have left a signed-in driver.</summary>
        public static Device Install()
        {
            LicenseHelper.Activate();
            ApplicationState.Reset();
            return new Device();
        }

        /// <summary>Starts the app (on a fresh install if no device is given) and signs the user of company acme in with password pw.</summary>
        public static Device SignIn(Device device = null, string username = "joe")
        {
            device ??= Install();
            device.Start();
            device.Type("txtCompany", "acme");
            device.Type("txtUsername", username);
            device.Type("txtPassword", "pw");
            device.Tap("btnLogin");
            return device;
        }
    }

    /// <summary>
    /// The API server stand-in, with the server settings that a fresh install chooses (Prod, which
    /// ServerSettings.CurrentSettings gives after the start) pointed at it until disposed: no test
    /// calls an address that the code names. Point it before the start, as services take the
    /// addresses when they are built.
    /// </summary>
    public sealed class AppServer : IDisposable
    {
        static readonly ServerSettings Chosen = ServerSettings.NorvovikProdApiFacade;
        readonly string baseUrl = Chosen.BaseUrl, tokenUrl = Chosen.OAuthEndPoint;

        public AppServer()
        {
            Server = new ApiServer(Chosen.ClientId, Chosen.SharedSecret);
            Point(Server.BaseUrl, Server.TokenUrl);
        }

        public ApiServer Server { get; }

        public void Dispose()
        {
            Point(baseUrl, tokenUrl);
            Server.Dispose();
        }

        static void Point(string baseUrl, string tokenUrl)
        {
            typeof(ServerSettings).GetProperty(nameof(ServerSettings.BaseUrl)).SetValue(Chosen, baseUrl);
            typeof(ServerSettings).GetProperty(nameof(ServerSettings.OAuthEndPoint)).SetValue(Chosen, tokenUrl);
        }
    }
}
