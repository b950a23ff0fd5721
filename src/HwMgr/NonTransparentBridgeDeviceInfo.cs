using System.Runtime.InteropServices;

namespace HwMgr
{
    internal unsafe struct NonTransparentBridgeDeviceInfo
    {
        internal DeviceInfo device;

        /// <summary>
        /// A data channel on a file handle of its own; the handle is the channel's first word.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 48)]
        internal struct NonTransparentBridgeChannel
        {
            internal void* fileHandle;

            internal NonTransparentBridgeChannel* Copy(void* fileHandle)
            {
                fixed (NonTransparentBridgeChannel* self = &this)
                {
                    self->fileHandle = fileHandle;
                    return self;
                }
            }

            internal void* Fd()
            {
                fixed (NonTransparentBridgeChannel* self = &this)
                {
                    return Module1.GetBridgeChannelHandle(self);
                }
            }
        }
    }
}
