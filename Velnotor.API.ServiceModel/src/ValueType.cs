/*
 * Type codes where 0 is Unknown; the name hides System.ValueType here.
 */
using System;

namespace Velnotor.API.ServiceModel
{
    public enum ValueType
    {
        Unknown = 0,
        Int64 =1,
        Int32 = 2,
        Int16 = 3,
        Short = 4,
        Boolean = 5,
        Decimal = 6,
        String = 7,
        DateTime = 8
    }
}
