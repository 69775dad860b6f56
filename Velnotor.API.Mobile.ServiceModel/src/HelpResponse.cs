/*
 * Carries one SupportInfo result for the help screen contact request.
 */
using ServiceStack;
using ServiceStack.Text;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
    public class HelpResponse : GetResponse<SupportInfo>
    {
        public HelpResponse()
        {
        }

        public HelpResponse(SupportInfo info)
            : base(info)
        {
        }

        public override string ToString()
        {
            // When no result is set, -1 stands in for the id, giving "[HelpResponse: -1]".
            return "[HelpResponse: {0}]".Fmt(this.Result != null ? this.Result.Id : -1);
        }
    }
}
