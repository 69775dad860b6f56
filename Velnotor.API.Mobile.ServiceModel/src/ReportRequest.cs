/*
 * Asks for one report in a chosen format over a date range, sent as POST.
 */
using System;
using Velnotor.API.ServiceModel;
using ServiceStack;

namespace Velnotor.API.Mobile.ServiceModel
{
    [Route("/drivers/currentdriver/reports/request", "POST")]
	public class ReportRequest
	{
        public SupportedReport Report { get; set; }
		public SupportedReportFormat Format { get; set; }
		/// <summary>
		/// Both dates are non-nullable, so a missing value becomes default(DateTimeOffset).
		/// </summary>
		public DateTimeOffset StartDate { get; set; }
		public DateTimeOffset EndDate { get; set; }

		public override string ToString()
		{
			return $"[ReportRequest: {Report}, {Format}, {StartDate}, {EndDate}]";
		}
	}
}
