namespace DalmeRen
{
    /// <summary>
    /// Results of the port connects and disconnects; 0 is success, as every caller checks.
    /// </summary>
    public enum TcpConnectResult
    {
        OK = 0
    }

    public enum ConnectResult
    {
        OK = 0
    }

    public enum DisConnectResult
    {
        OK = 0
    }
}
