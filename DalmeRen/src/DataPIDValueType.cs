/*
 * Bundles an untyped Data object with its Pid string and a Types.ValueType tag.
 */
using System;

namespace DalmeRen
{
    public struct DataPIDValueType
    {
        public object Data;
        public string Pid;
        public Types.ValueType ValueType;
    }
}
