/*
 * Holds six strings: serial number, power-on time, two compilation times, and the application and
 * system versions.
 */
namespace DalmeRen
{
    public struct ReaderInformation
    {
        public string ReaderSerialNo;
        public string ReaderPowerOnTime;
        public string BasebandCompilationTime;
        public string ApplicationVer;
        public string SystemVer;
        public string AppCompilationTime;
    }
}
