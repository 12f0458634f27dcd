/*
 * Holds an AutoOrStaticIP byte plus the address, mask, gateway and two DNS entries, all as
 * strings.
 */
using System;

namespace DalmeRen
{
    public struct EthernetIP
    {
        public byte AutoOrStaticIP;
        public string IP;
        public string Mask;
        public string Gateway;
        public string Dns1;
        public System.String Dns2;
    }
}
