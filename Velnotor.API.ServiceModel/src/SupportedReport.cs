/*
 * Report kinds; ExportAccountability is the only member and none is 0.
 */
namespace Velnotor.API.ServiceModel
{
    public enum SupportedReport
    {
        ExportAccountability = 1
    }
}
