using System.Runtime.InteropServices;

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

internal partial class Module1
{
    internal static unsafe int GetLatchNumberOfElements(HwMgr.Latch* self)
    {
        return self->elements;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetLatchContinuousDataStream(HwMgr.Latch* self)
    {
        return self->continuous;
    }

    /// <summary>
    /// Sets (or gets) count elements of width bytes from buffer to the latch's registers: element
    /// i at address + i * width, or at address for a continuous data stream. A count beyond the
    /// latch's elements moves nothing and returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MoveLatchElements(HwMgr.Latch* self, int count, void* buffer, int width, [MarshalAs(UnmanagedType.U1)] bool set)
    {
        if (count < 0 || count > self->elements || self->device == null)
            return false;
        HwMgr.CRFSSerialDeviceInfo* device = (HwMgr.CRFSSerialDeviceInfo*)self->device;
        for (int i = 0; i < count; i++)
        {
            uint address = self->continuous ? self->address : self->address + (uint)(i * width);
            if (width == 1 && set)
                WriteByteRegister(device, address, ((byte*)buffer)[i]);
            else if (width == 1)
                ReadByteRegister(device, address, (byte*)buffer + i);
            else if (width == 2 && set)
                WriteWordRegister(device, address, ((ushort*)buffer)[i]);
            else if (width == 2)
                ReadWordRegister(device, address, (ushort*)buffer + i);
            else if (width == 4 && set)
                WriteDwordRegister(device, address, ((uint*)buffer)[i]);
            else if (width == 4)
                ReadDwordRegister(device, address, (uint*)buffer + i);
            else if (set)
                WriteCrfsPresto64(device, address, ((ulong*)buffer)[i]);
            else
                ((ulong*)buffer)[i] = ReadCrfsPresto64(device, address);
        }
        return true;
    }
}
