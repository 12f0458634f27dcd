/*
 * Carries eleven string fields, from IP, MASK and GATEWAY to NET_STATE and DHCP_SW, so even port
 * numbers stay as text rather than numbers.
 */
using System;

namespace DalmeRen
{
    public struct DeviceInformation
    {
        public String RFID_READER_INFORMATION;
        public String IP;
        public String MASK;
        public String GATEWAY;
        public String MAC;
        public String PORT;
        public String HOST_SERVER_IP;
        public String HOST_SERVER_PORT;
        public String MODE;
        public String NET_STATE;
        public String DHCP_SW;
    }
}
