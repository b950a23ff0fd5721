namespace HwMgr
{
    /// <summary>
    /// A latch of the hardware description file: elements registers of its device from address,
    /// or all at address itself when it is a continuous data stream.
    /// </summary>
    internal unsafe struct Latch
    {
        internal char* name;
        internal DeviceInfo* device;
        internal uint address;
        internal int elements;
        internal bool continuous;
        internal Latch* next;
    }
}
