namespace HwMgr
{
    internal unsafe struct HardwareManager
    {
        internal DeviceInfo* devices;
        internal Latch* latches;
    }
}
