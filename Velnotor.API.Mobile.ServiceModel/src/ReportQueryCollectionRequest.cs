/*
 * Requests the list of reports the current driver can ask for, answered by
 * ReportCollectionResponse.
 */
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/currentdriver/reports", "Get")]
    public class ReportQueryCollectionRequest : GetCollectionRequest<SupportedReport, ReportCollectionResponse>
    {
        public override string ToString()
        {
            return "ReportQueryCollectionRequest";
        }
    }
}
