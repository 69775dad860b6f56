/*
 * Paged response listing SupportedReport entries.
 */
using System.Collections.Generic;
using Velnotor.API.ServiceModel;

namespace Velnotor.API.Mobile.ServiceModel
{
	public class ReportCollectionResponse : GetCollectionResponse<SupportedReport>
	{
		/// <summary>
		/// Chains to an empty list with page 1, size 0 and total 0.
		/// </summary>
		public ReportCollectionResponse() : this(new List<SupportedReport>(), 1, 0, 0)
		{
		}

		public ReportCollectionResponse(IEnumerable<SupportedReport> result, int pageNumber, int pageSize, int totalItemCount)
			: base(result, pageNumber, pageSize, totalItemCount)
		{
		}
	}
}
