/*
 * One right the server grants the current driver, named by its AuthorizationCode.
 */
namespace Velnotor.API.ServiceModel
{
    public class Authorization : CommonDtoBase<Authorization>
    {
        public AuthorizationCode Code { get; set; }
    }
}
