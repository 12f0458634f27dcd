/*
 * Describes one parameter entry: a name, a one-byte PID, a DataType and a length byte, plus slots
 * for nested child parameters and an attached struct object.
 */
using System;
using System.Collections.Generic;

namespace DalmeRen
{
    public struct Parameter
    {
        public string Name;
        public byte PID;
        public Types.DataType DataType;
        public byte ParamLength;
        public byte IsVariable;
        public Object ChildObj;
        /// <summary>
        /// The struct holds only a reference to this List, so copies of a Parameter share the same
        /// child list instance.
        /// </summary>
        public List<Parameter> ChildParameters;
        public object StructObj;
        public bool IsTemperatureControl;
        public bool IsUTCSecond;
        public bool IsUTCMicrosecond;
    }
}
