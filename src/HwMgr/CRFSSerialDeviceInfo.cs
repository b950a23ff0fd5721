namespace HwMgr
{
    internal unsafe struct CRFSSerialDeviceInfo
    {
        internal DeviceInfo device;
        internal void* lockHandle;
    }
}
