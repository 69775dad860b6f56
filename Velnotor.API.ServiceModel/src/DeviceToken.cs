/*
 * Data object holding a token string and an integer type code.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public class DeviceToken : CommonDtoBase<DeviceToken>
    {
        public DeviceToken() { }

        public string Token { get; set; }
        public int Type { get; set; }
    }
}
