/*
 * Report formats; PDF is the only member and none is 0.
 */
namespace Velnotor.API.ServiceModel
{
    public enum SupportedReportFormat
    {
        PDF = 1
    }
}
