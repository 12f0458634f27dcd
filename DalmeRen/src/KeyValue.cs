/*
 * Pairs a string Key with an untyped object Value; value types are boxed when assigned to it.
 */
namespace DalmeRen
{
    public struct KeyValue
    {
        public string Key;
        public object Value;
    }
}
