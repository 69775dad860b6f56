/*
 * Checks process-wide mobile settings: which sessions count as demo sessions, that a saved server
 * environment reloads from its data store, that unit conversions depend on the chosen distance
 * unit, and that texts follow the UI culture. Each test that changes static state (the server
 * environment, the distance unit or the UI culture) sets it back in a finally block. The "Mobile
 * statics" collection makes xUnit run these tests one after another with the other classes that
 * touch the same statics.
 */
using System.Globalization;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Xunit;

namespace Velnotor.Tests.Mobile
{
    /// <summary>The session, the server environment, the distance unit and the language.</summary>
    [Collection("Mobile statics")]
    public class SettingsTests
    {
        [Fact]
        public void OnlyASessionWithoutTokenForTheDemoUserIsADemoSession()
        {
            // Only the first session is expected to be a demo session: it has empty tokens and a
            // store whose saved username is "Demo", while its own username is "someone". A session
            // with a token, or with a lower-case "demo" and no store, is not.
            var store = new CredentialStore(new MemoryDataStore(), "");
            store.SaveUsername("Demo");

            Assert.True(new Session("", "", "someone", 0, store).IsDemoSession);
            Assert.False(new Session("token", "refresh", "Demo", 0, null).IsDemoSession);
            Assert.False(new Session("", "", "demo", 0, null).IsDemoSession);
        }

        [Fact]
        public void TheServerEnvironmentIsSavedAndReloaded()
        {
            var store = new MemoryDataStore();
            try
            {
                ServerSettings.SaveServerEnvironment(store, ServerSettings.Environment.QA);
                // The Dev save goes to a separate store, so reloading from the first store shows
                // that the reload reads the store it is given, not the last save.
                ServerSettings.SaveServerEnvironment(new MemoryDataStore(), ServerSettings.Environment.Dev);

                ServerSettings.ReloadServerEnvironment(store);
                Assert.Same(ServerSettings.NorvovikQaApiFacade, ServerSettings.CurrentSettings);

                // A store with nothing saved is expected to reload as Prod.
                ServerSettings.ReloadServerEnvironment(new MemoryDataStore());
                Assert.Equal(ServerSettings.Environment.Prod, ServerSettings.CurrentEnvironment);
            }
            finally
            {
                // Runs even when an assertion fails, because the environment is shared across the
                // test collection.
                ServerSettings.SaveServerEnvironment(store, ServerSettings.Environment.Dev);
            }
        }

        [Fact]
        public void DistancesSpeedsAndFuelAreConvertedOnlyWhenMilesAreChosen()
        {
            // With the default kilometre unit, distances are returned unchanged: 100 km stays 100,
            // and 1.5 becomes 1500 metres. Passing force: true converts to miles anyway, so 100 km
            // gives 62.137119.
            Assert.Equal(100m, UnitConverter.ConvertFromKm(100));
            Assert.Equal(1500m, UnitConverter.ConvertToMeters(1.5m));
            Assert.Equal(62.137119m, UnitConverter.ConvertFromKm(100, force: true));
            // The same spot twice, where rounding puts the cosine just above 1.
            Assert.Equal("0.0km", Coordinate.Distance(new Coordinate(52.6, 4.9), new Coordinate(52.6, 4.9)));
            // Switches the process-wide unit to miles; the finally block sets it back to
            // kilometres for the other tests.
            DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Miles);
            try
            {
                // Worked values in miles: 100 km gives 62.137119 mi, 62.137119 mi converts back to
                // 100 km once rounded to 6 places, 1 mi gives 1609.344 m at 3 places, 100 km/h
                // gives 62.137119 mph, and 5 litres per 100 km gives 56.4962 mpg.
                Assert.Equal(62.137119m, UnitConverter.ConvertFromKm(100));
                Assert.Equal(100m, decimal.Round(UnitConverter.ConvertFromMi(62.137119m), 6));
                Assert.Equal(1609.344m, decimal.Round(UnitConverter.ConvertToMeters(1), 3));
                Assert.Equal(62.137119m, UnitConverter.ConvertFromKmPerHourToMPH(100));
                Assert.Equal(56.4962m, UnitConverter.ConvertFromLitrePer100KmToMPG(5));
            }
            finally
            {
                DistanceUnitTypeHelper.SetDistanceUnitType(DistanceUnitType.Kilometers);
            }
        }

        /// <summary>
        /// The it-IT row expects English, which is the fallback for a language with no own text.
        /// "es" is a culture with no region.
        /// </summary>
        [Theory]
        [InlineData("nl-NL", "deze maand")]
        [InlineData("en-US", "this month")]
        [InlineData("de-AT", "aktueller Monat")]
        [InlineData("fr-FR", "ce mois-ci")]
        [InlineData("es", "este mes")]
        [InlineData("pl-PL", "w tym miesiącu")]
        [InlineData("it-IT", "this month")]
        public void TextsFollowTheLanguageAndFallBackToEnglish(string culture, string text)
        {
            // Keeps the caller's UI culture so that finally can restore it, because the setting is
            // shared with whatever runs next on the thread.
            var previous = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            try
            {
                Assert.Equal(text, Words.ThisMonthDashboard);
            }
            finally
            {
                CultureInfo.CurrentUICulture = previous;
            }
        }
    }
}
