/*
 * Pairs one setting name with a list of string values.
 */
using System.Collections.Generic;

namespace Velnotor.API.ServiceModel
{
    public class UserSetting : CommonDtoBase<UserSetting>
    {
        public string Name { get; set; }
        /// <summary>
        /// Null until assigned, since no initializer is given.
        /// </summary>
        public List<string> Values { get; set; }
    }
}
