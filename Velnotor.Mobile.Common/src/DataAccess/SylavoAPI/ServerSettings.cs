/*
 * Holds named sets of API connection settings (base URL, token endpoint, client id and secret,
 * scope, display name) as static readonly instances, and tracks the target environment in one
 * static volatile field. SaveServerEnvironment sets that field and persists its name to an
 * IDataStore, and ReloadServerEnvironment restores it, falling back to Prod when nothing is
 * stored. CurrentSettings and PonCompanyName read the field, so they follow whichever of those two
 * calls ran last. Instances cannot change after construction because every instance property has a
 * private setter, while AppClientType and UserAgent are static values any caller may set.
 */
using System;

namespace Velnotor.Mobile.Common.DataAccess.SylavoAPI
{
    public class ServerSettings
    {
        public enum ClientType
        {
            TripLogic,
            MijnTeltara
        }

        /// <summary>
        /// Member names are stored with ToString and read back with Enum.Parse, so renaming a
        /// member makes a value already stored under the old name fail to parse on reload.
        /// </summary>
        public enum Environment
        {
            Dev,
            QA,
            Prod,
            CalvavelDemo,
            localhostAuthDEV,
            localhostAuthQA
        }

        /// <summary>
        /// Key in the IDataStore under which the environment name is kept.
        /// </summary>
        private static readonly string environmentKey = "ServerEnvironment";

        /// <summary>
        /// Volatile so other threads see the latest write. Before Save or Reload runs it holds
        /// default(Environment), which is Dev, the member with value 0, not the Prod fallback that
        /// Reload uses.
        /// </summary>
        private static volatile Environment environment;
        public static Environment CurrentEnvironment
        {
            get => environment;
        }

        public static void SaveServerEnvironment(IDataStore dataStore, Environment environmentToUse)
        {
            // The field is set before the store write, so if Set throws, the in-memory environment
            // has already changed while the stored one has not.
            environment = environmentToUse;
            dataStore.Set(environmentKey, environmentToUse.ToString());
        }

        public static void ReloadServerEnvironment(IDataStore dataStore)
        {
            if(dataStore.HasKey(environmentKey))
            {
                // The stored name must match a member exactly, because this Enum.Parse overload is
                // case-sensitive. For example "QA" gives Environment.QA, while "qa" throws
                // ArgumentException.
                environment = (Environment) Enum.Parse(typeof(Environment), dataStore.Get(environmentKey));
            }
            else
            {
                // With no stored key the app targets Prod, which differs from the field's initial
                // Dev value.
                environment = Environment.Prod;
            }
        }

        /// <summary>
        /// Arguments are stored as given, with no checks. AccAlmereServer passes a null display
        /// name, and an empty endpoint makes ServiceBase skip creating its token requestor.
        /// </summary>
        public ServerSettings(string baseUrl, string endpoint, string clientId, string secret, string scope, string displayName)
        {
            this.BaseUrl = baseUrl;
            this.OAuthEndPoint = endpoint;
            this.ClientId = clientId;
            this.SharedSecret = secret;
            this.AuthScope = scope;
            this.DisplayName = displayName;
        }

        /// <summary>
        /// Static, so it is one value for the whole app rather than per instance.
        /// </summary>
        public static ClientType AppClientType { get; set; }

        public string BaseUrl { get; private set; }

        public string OAuthEndPoint { get; private set; }

        public string ClientId { get; private set; }

        public string SharedSecret { get; private set; }

        public string AuthScope { get; private set; }

        public string DisplayName { get; private set; }

        /// <summary>
        /// Returns shared static instances, and ServiceBase compares them by reference. Any value
        /// not listed, Prod included, gets NorvovikProdApiFacade. CalvavelDemo maps to
        /// ProdAlmereServerPon.
        /// </summary>
        public static ServerSettings CurrentSettings
        {
            get
            {
                switch (environment)
                {
                    // Only the DEV and QA localhost variants can be returned here, so
                    // LocalApiFacade is never selected by this switch.
                    case Environment.localhostAuthDEV: return AvdLocalApiFacadeWithAuthDEV;
                    case Environment.localhostAuthQA: return AvdLocalApiFacadeWithAuthQA;
                    case Environment.Dev: return NorvovikDevApiFacade;
                    case Environment.QA: return NorvovikQaApiFacade;
                    case Environment.CalvavelDemo: return ProdAlmereServerPon;
                    default: return NorvovikProdApiFacade;
                }
            }
        }

        /// <summary>
        /// Every environment except CalvavelDemo gets an empty company name.
        /// </summary>
        public static string PonCompanyName
        {
            get
            {
                if(environment == Environment.CalvavelDemo)
                {
                    return "democompany";
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Static with no initializer, so it is null until a caller sets it.
        /// </summary>
        public static string UserAgent { get; set; }

        /// <summary>
        /// Static initializers run in textual order, so these pieces must stay above the instances
        /// that concatenate them. An instance declared earlier would read null, which concatenates
        /// as an empty string, and would silently get a shortened URL.
        /// </summary>
        private static readonly string https =     "https://";
        /// <summary>
        /// Supplies the token path segment of the VelveniaTestServer, AcceptanceServer,
        /// AccAlmereServer and ProductionServer endpoints.
        /// </summary>
        private static readonly string oauth2 = "O".ToLower() + "auto".Replace("o", "h") + 2;
        private static readonly string velnotortestsiouxeu = "203.0.113.10";
        private static readonly string testserverehvfleetvecnet = "testserver@acc.fleetapi.example".Replace("@", ".");
        private static readonly string apisylavonet = "api@fleetapi.example".Replace("@", ".");
        private static readonly string api2sylavonet = "api2@fleetapi.example".Replace("@", ".");

        /// <summary>
        /// LocalApiFacade and AvdLocalApiFacadeWithAuthDEV hold equal values but are distinct
        /// objects, and ServiceBase compares settings by reference, so the two are not
        /// interchangeable there.
        /// </summary>
        public static readonly ServerSettings LocalApiFacade = new ServerSettings("http://10.60.16.107:9900/", "https://dev-login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "localhost");
        public static readonly ServerSettings AvdLocalApiFacadeWithAuthDEV = new ServerSettings("http://10.60.16.107:9900/", "https://dev-login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "localhost");
        public static readonly ServerSettings AvdLocalApiFacadeWithAuthQA = new ServerSettings("http://10.0.2.2:9900/", "https://qa-login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "localhost");

        /// <summary>
        /// The three Norvovik instances pass an empty scope, so RequestTokens sends an empty
        /// AuthScope for Dev, QA, Prod and every other environment that falls through to the
        /// default branch.
        /// </summary>
        public static readonly ServerSettings NorvovikDevApiFacade = new ServerSettings("http://s02.dev.telematics.example:9900/", "https://dev-login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "Example Telematics dev");
        public static readonly ServerSettings NorvovikQaApiFacade = new ServerSettings("https://qa-mycar.telematics.example/", "https://qa-login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "Example Telematics QA");
        public static readonly ServerSettings NorvovikProdApiFacade = new ServerSettings("https://mycar.telematics.example/", "https://login.telematics.example/auth/realms/telematics/protocol/openid-connect/token", "<client-id>", "<client-secret>", "", "Example Telematics");
        public static readonly ServerSettings ParkingPilot = new ServerSettings("https://api4.fleetapi.example/mob/1.0/", "https://api4.fleetapi.example/sec/1.0/issue/oauth2/token", "<client-id>", "<client-secret>", "https://api4.fleetapi.example/mob/1.0", "parkingpilot");

        /// <summary>
        /// Ports are ints appended through string concatenation. For example, https plus the host
        /// plus ":" plus 85 plus "/mob/1.0/" produces the base URL with ":85/mob/1.0/" after the
        /// host.
        /// </summary>
        public static readonly ServerSettings VelveniaTestServer = new ServerSettings(https + velnotortestsiouxeu + ":" + 85 + "/mob/1.0/",     https + velnotortestsiouxeu + ":" + 85 + "/sec/1.0/issue/" + oauth2 + "/token",    "<client-id>",     "<client-secret>", https + "S002TESTHOST:"+ 85 + "/mob/0.1","contractortest");
        /// <summary>
        /// ServiceBase.IsTestServerUri matches requests against the scheme, host and port of this
        /// instance's and VelveniaTestServer's BaseUrl and OAuthEndPoint. Changing either
        /// instance's host or port therefore changes which requests that check matches.
        /// </summary>
        public static readonly ServerSettings AcceptanceServer = new ServerSettings(https + testserverehvfleetvecnet + ":" + 7101 + "/mob/1.0",         https + testserverehvfleetvecnet + ":" + 7101 + "/sec/1.0/issue/" + oauth2 + "/token",   "<client-id>",     "<client-secret>", https + testserverehvfleetvecnet+":" +7101+ "/mob/1.0","acceptance");
        public static readonly ServerSettings AccAlmereServer =     new ServerSettings(https + api2sylavonet        + "/mob/1.0/", https + api2sylavonet          + "/sec/1.0/issue/"  + oauth2 + "/token",   "<client-id>",     "<client-secret>", https + apisylavonet + "/sec/1.0", null);
        public static readonly ServerSettings ProdAlmereServer = new ServerSettings(https + "api" + 3 +    ".fleetapi.example/mob/1.0/",     https + "api" + 3 + ".fleetapi.example/sec/1.0/issue/oauth" + 2 + "/token",   "<client-id>",        "<client-secret>", https + "api" + 3+
                ".fleetapi.example/mob/1.0", null);
        public static readonly ServerSettings ProductionServer =    new ServerSettings(https + apisylavonet     + "/mob/1.0/", https + apisylavonet           + "/sec/1.0/issue/"  + oauth2 + "/token",   "<client-id>",     "<client-secret>", https + apisylavonet+ "/sec/1.0", null);

        /// <summary>
        /// The Pon copies read URLs, scope and display name from an instance already built above,
        /// so each must stay below its source. Placed earlier, the source field would still be null
        /// and reading its BaseUrl would throw NullReferenceException during type initialization.
        /// </summary>
        public static readonly ServerSettings VelveniaTestServerPon = new ServerSettings(VelveniaTestServer.BaseUrl, VelveniaTestServer.OAuthEndPoint, "<client-id>", "<client-secret>", VelveniaTestServer.AuthScope, VelveniaTestServer.DisplayName);
        public static readonly ServerSettings AcceptanceServerPon = new ServerSettings(AcceptanceServer.BaseUrl, AcceptanceServer.OAuthEndPoint, "<client-id>", "<client-secret>", AcceptanceServer.AuthScope, AcceptanceServer.DisplayName);
        public static readonly ServerSettings AccAlmereServerPon = new ServerSettings(AccAlmereServer.BaseUrl, AccAlmereServer.OAuthEndPoint, "<client-id>", "<client-secret>", AccAlmereServer.AuthScope, AccAlmereServer.DisplayName);
        /// <summary>
        /// This repeats the ProdAlmereServer strings and copies only its DisplayName. As a separate
        /// instance it is the one reference that UpdateServerSettings routes to the Calvavel
        /// delegate.
        /// </summary>
        public static readonly ServerSettings ProdAlmereServerPon = new ServerSettings(https + "api" + 3 + ".fleetapi.example/mob/1.0/", https + "api" + 3 + ".fleetapi.example/sec/1.0/issue/oauth" + 2 + "/token", "<client-id>", "<client-secret>", https + "api" + 3 +
                ".fleetapi.example/mob/1.0", ProdAlmereServer.DisplayName);
        public static readonly ServerSettings ProductionServerPon = new ServerSettings(ProductionServer.BaseUrl, ProductionServer.OAuthEndPoint, "<client-id>", "<client-secret>", ProductionServer.AuthScope, ProductionServer.DisplayName);
    }
}
