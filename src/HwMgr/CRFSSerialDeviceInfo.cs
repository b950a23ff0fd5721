using System;
using System.Runtime.InteropServices;
using NativeDefinitions;

namespace HwMgr
{
    /// <summary>
    /// A CRFS serial device: its register requests hold lockHandle, when one is set.
    /// </summary>
    internal unsafe struct CRFSSerialDeviceInfo
    {
        internal DeviceInfo device;
        internal void* lockHandle;
    }
}

internal partial class Module1
{
    internal static unsafe void SetCrfsLockHandle(HwMgr.CRFSSerialDeviceInfo* self, void* lockHandle)
    {
        self->lockHandle = lockHandle;
    }

    /// <summary>
    /// Writes the low width bits of value to the register at address.
    /// </summary>
    internal static unsafe void WriteCrfsSerialRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, uint value, int width)
    {
        ulong data = value;
        CrfsRegisterRequest(self, 2252808u, CrfsSerialKind(width), address, &data);
    }

    /// <summary>
    /// Reads width bits of the register at address over current, which a failed read returns.
    /// </summary>
    internal static unsafe uint ReadCrfsSerialRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, uint current, int width)
    {
        ulong data = current;
        CrfsRegisterRequest(self, 2269188u, CrfsSerialKind(width), address, &data);
        return (uint)data;
    }

    internal static int CrfsSerialKind(int width)
    {
        return width == 8 ? GlobalControlCodes.CRFSSerial8 : width == 16 ? GlobalControlCodes.CRFSSerial16 : GlobalControlCodes.CRFSSerial32;
    }

    internal static unsafe uint ReadCrfsPresto(HwMgr.CRFSSerialDeviceInfo* self, uint address)
    {
        ulong data = 0;
        CrfsRegisterRequest(self, 2269188u, GlobalControlCodes.CRFSPresto, address, &data);
        return (uint)data;
    }

    internal static unsafe void WriteCrfsPresto(HwMgr.CRFSSerialDeviceInfo* self, uint address, uint value)
    {
        ulong data = value;
        CrfsRegisterRequest(self, 2252808u, GlobalControlCodes.CRFSPresto, address, &data);
    }

    internal static unsafe ulong ReadCrfsPresto64(HwMgr.CRFSSerialDeviceInfo* self, uint address)
    {
        ulong data = 0;
        CrfsRegisterRequest(self, 2269188u, GlobalControlCodes.CRFSPresto64, address, &data);
        return data;
    }

    internal static unsafe void WriteCrfsPresto64(HwMgr.CRFSSerialDeviceInfo* self, uint address, ulong value)
    {
        CrfsRegisterRequest(self, 2252808u, GlobalControlCodes.CRFSPresto64, address, &value);
    }

    /// <summary>
    /// Sends one register request, the serial write (2252808) or read (2269188) code, with the
    /// register kind and address; the lock handle, when set, is held around it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CrfsRegisterRequest(HwMgr.CRFSSerialDeviceInfo* self, uint code, int kind, uint address, ulong* data)
    {
        HwMgr.RegisterRequest request;
        request.control = GlobalControlCodes.IoRegisterCtrl;
        request.kind = kind;
        request.address = address;
        request.count = 1;
        request.bank = 0;
        void* lockHandle = self->lockHandle;
        if (lockHandle != null)
            Kernel32.WaitForSingleObject((IntPtr)lockHandle, (uint)Win32ApiConstants.Infinite);
        try
        {
            return SendDeviceRequest(self->device.handle, code, &request, (uint)sizeof(HwMgr.RegisterRequest), data, sizeof(ulong));
        }
        finally
        {
            if (lockHandle != null)
                Kernel32.ReleaseMutex((IntPtr)lockHandle);
        }
    }
}
