using System.Linq;
using ServiceStack.Text;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Xunit;

namespace Velnotor.Tests.ServiceModel
{
    /// <summary>Responses as they travel as JSON between the API server and the client.</summary>
    public class WireFormatTests
    {
        /// <summary>
        /// JSON enum names are read back ignoring case, so of WEEK/Week, MONTH/Month and
        /// GASOLINE/Gasoline only one survives: it must be the member the screens filter on.
        /// </summary>
        [Fact]
        public void EnumMembersThatDifferOnlyInCaseComeBackAsTheOnesTheAppUses()
        {
            var sent = new SummaryCollectionResponse(new[] { TimeRange.Week, TimeRange.Month }.Select(r => new Summary { TimeRange = r }), 1, 0, 2);
            var read = JsonSerializer.DeserializeFromString<SummaryCollectionResponse>(JsonSerializer.SerializeToString(sent));
            Assert.Equal(new[] { TimeRange.Week, TimeRange.Month }, read.Result.Select(s => s.TimeRange));

            var vehicle = JsonSerializer.DeserializeFromString<Vehicle>(JsonSerializer.SerializeToString(new Vehicle { FuelType = FuelType.Gasoline }));
            Assert.Equal(FuelType.Gasoline, vehicle.FuelType);
        }
    }
}
