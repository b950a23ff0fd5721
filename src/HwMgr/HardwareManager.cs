/*
 * Builds and tears down the native hardware manager from an XML description. Devices are opened
 * and kept in one linked list, and latches are read into a second list whose entries point back
 * into the first; both lists are freed together at close. Lookups walk the lists by name, and
 * device controls go through SendDeviceRequest, which wraps DeviceIoControl and can trace each
 * call. Construction must come before any lookup or abort, and close leaves both heads null, so a
 * second close finds nothing to free.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml;
using Agilent.Physics.Logging;
using NativeDefinitions;

namespace HwMgr
{
    /// <summary>
    /// The latches and devices of one hardware description file; LoadLatchList reads the latches
    /// as the first member.
    /// </summary>
    internal unsafe struct HardwareManager
    {
        /// <summary>
        /// Head of a list linked through next; entries are added at the front, so the list runs in
        /// reverse file order.
        /// </summary>
        internal Latch* latches;
        /// <summary>
        /// Head of the device list, also linked through next and built in reverse file order.
        /// </summary>
        internal DeviceInfo* devices;
    }
}

internal partial class Module1
{
    /// <summary>
    /// Above 0, each device request is traced at Verbose.
    /// </summary>
    internal static int debugLevel;

    /// <summary>
    /// Opens each Device of the file as \\.\{name}{suffix} and loads each Latch on its device.
    /// </summary>
    internal static unsafe HwMgr.HardwareManager* ConstructHardwareManager(HwMgr.HardwareManager* self, string hardwareDescriptionFile)
    {
        XmlDocument document = new XmlDocument();
        // Load throws on a missing file or bad XML before anything is allocated.
        document.Load(hardwareDescriptionFile);
        // Selects only elements named Device directly under the root element.
        foreach (XmlElement element in document.DocumentElement.SelectNodes("Device"))
        {
            // Every record has room for the widest device kind, since the file names no kind.
            HwMgr.DeviceInfo* device = (HwMgr.DeviceInfo*)@new((ulong)sizeof(HwMgr.CRFSSerialDeviceInfo));
            // GetAttribute gives an empty string for a missing attribute, so name "CRFS" with
            // suffix "0" opens \\.\CRFS0 and a missing suffix opens \\.\CRFS.
            string name = element.GetAttribute("name");
            string suffix = element.GetAttribute("suffix");
            // The strings are copied into unmanaged memory with a terminating zero, and
            // CloseHardwareManager frees them.
            device->name = (char*)Marshal.StringToHGlobalUni(name);
            device->suffix = (char*)Marshal.StringToHGlobalUni(suffix);
            // Opened for overlapped I/O with read and write sharing, so other handles can still
            // open the same device.
            device->handle = (void*)Kernel32.CreateFile(@"\\.\" + name + suffix,
                Win32ApiConstants.Generic_Read | Win32ApiConstants.Generic_Write,
                Win32ApiConstants.File_Share_Read | Win32ApiConstants.File_Share_Write, IntPtr.Zero,
                Win32ApiConstants.Open_Existing, Win32ApiConstants.File_Flag_Overlapped, IntPtr.Zero);
            device->next = self->devices;
            self->devices = device;
        }
        // Latches are read only after every device is listed, so a latch can name a device that
        // appears later in the file.
        foreach (XmlElement element in document.DocumentElement.SelectNodes("Latch"))
        {
            HwMgr.Latch* latch = (HwMgr.Latch*)@new((ulong)sizeof(HwMgr.Latch));
            latch->name = (char*)Marshal.StringToHGlobalUni(element.GetAttribute("name"));
            // A latch whose device and suffix match nothing gets a null device.
            latch->device = FindDeviceInfo(self, element.GetAttribute("device"), element.GetAttribute("suffix"));
            // The address is hexadecimal text, so "1F" gives 31.
            latch->address = Convert.ToUInt32(element.GetAttribute("address"), 16);
            latch->elements = XmlConvert.ToInt32(element.GetAttribute("elements"));
            // XmlConvert accepts only true, false, 1 or 0 here and throws otherwise; entries
            // already linked stay in the lists.
            latch->continuous = XmlConvert.ToBoolean(element.GetAttribute("continuous"));
            latch->next = self->latches;
            self->latches = latch;
        }
        return self;
    }

    /// <summary>
    /// Closes every device handle and frees the devices and latches.
    /// </summary>
    internal static unsafe void CloseHardwareManager(HwMgr.HardwareManager* self)
    {
        // Each pass takes the head off before freeing it, so the list stays valid at every step
        // and ends null.
        while (self->devices != null)
        {
            HwMgr.DeviceInfo* device = self->devices;
            self->devices = device->next;
            CloseHandle(device->handle);
            Marshal.FreeHGlobal((IntPtr)device->name);
            Marshal.FreeHGlobal((IntPtr)device->suffix);
            delete(device);
        }
        while (self->latches != null)
        {
            HwMgr.Latch* latch = self->latches;
            self->latches = latch->next;
            Marshal.FreeHGlobal((IntPtr)latch->name);
            delete(latch);
        }
    }

    /// <summary>
    /// Sends the abort control to every open device; true when all of them accepted it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AbortHardwareManagerIo(HwMgr.HardwareManager* self)
    {
        // Starts true, so a manager with no devices reports success.
        bool status = true;
        for (HwMgr.DeviceInfo* device = self->devices; device != null; device = device->next)
        {
            // &= does not short-circuit, so after one failure the abort still reaches every
            // remaining device.
            status &= SendDeviceRequest(device->handle, (uint)GlobalControlCodes.AbortIoCtrl, null, 0, null, 0);
        }
        return status;
    }

    internal static unsafe HwMgr.DeviceInfo* FindDeviceInfo(HwMgr.HardwareManager* self, string deviceName, string suffix)
    {
        // The first match wins, and the list is in reverse file order, so of two devices with the
        // same name and suffix the later one in the file is found.
        for (HwMgr.DeviceInfo* device = self->devices; device != null; device = device->next)
        {
            // The comparison is exact and case-sensitive; new string reads up to the terminating
            // zero that the copy added.
            if (new string(device->name) == deviceName && new string(device->suffix) == suffix)
                return device;
        }
        return null;
    }

    internal static unsafe HwMgr.Latch* FindLatch(HwMgr.HardwareManager* self, string latchName)
    {
        // Same rule as for devices: for a duplicate name the latch listed last in the file wins.
        for (HwMgr.Latch* latch = self->latches; latch != null; latch = latch->next)
        {
            if (new string(latch->name) == latchName)
                return latch;
        }
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SendDeviceRequest(void* handle, uint code, void* input, uint inputSize, void* output, uint outputSize)
    {
        // Only when debugLevel is above 0 is the request traced.
        if (debugLevel > 0)
            PhysicsTrace.Trace(TraceEventType.Verbose, String.Format("HwMgr: device request 0x{0:X} on handle 0x{1:X}", code, (long)handle));
        uint returned;
        // Synchronous, with no overlapped struct; the returned byte count is dropped and only the
        // status reaches the caller.
        return Kernel32.DeviceIoControl((IntPtr)handle, code, input, inputSize, output, outputSize, &returned, null);
    }
}
