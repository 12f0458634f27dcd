namespace AsReaderP52N_Demo
{
    /// <summary>
    /// The form's own states and choices.
    /// </summary>
    public enum ConnectType { None, RS232, RS485, TCP, TCPS }

    public enum ReadType { None, Inventory, Read }

    public enum InventoryStatus { Stopped, Starting, Started, Stopping }

    public enum StopInventoryEvtSource { Disconnect, StartInventory, StopInventory }

    public enum InventoryType { None, EPC, MagnusS3, Moisture }

    public enum IvtTagType { None, EPC, GB }

    public enum UpgradeType { UpgradeApp, UpgradeBaseband }
}
