/*
 * Drives one hardware manager through a round of calls and prints each result. It builds the
 * manager from the description file named by the first argument and looks up device pointers by
 * name and suffix. It then writes and reads CRFS registers, a latch, and the NTB's registers,
 * EEPROM, data words and a byte channel, and finally asks the devices to abort I/O. Every device
 * and latch call is static and takes a pointer from an earlier lookup, so the lookups come first
 * and all of it runs inside the using block that keeps the manager alive.
 */
using System;
using HADS;
using NativeDefinitions;

class ExampleHardwareManager : HardwareManagerWrapper
{
    /// <summary>
    /// Only forwards the description file path to the base constructor; the subclass adds no
    /// members.
    /// </summary>
    public ExampleHardwareManager(string hardwareDescriptionFile) : base(hardwareDescriptionFile) { }
}

static class Program
{
    static void Main(string[] args)
    {
        // With no argument the path defaults to hardware.xml; leaving the using block disposes the
        // manager before the last lookup below.
        using (ExampleHardwareManager manager = new ExampleHardwareManager(args.Length > 0 ? args[0] : "hardware.xml"))
        {
            IntPtr crfs = HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "0");
            IntPtr ntb = HardwareManagerWrapper.GetDeviceExtensionPointer("NTB", "0");
            // Its own label marks the DMM lookup as a device the description leaves out, so its
            // printed value shows what a lookup that finds nothing gives.
            Console.WriteLine("CRFS 0: 0x{0:X}, NTB 0: 0x{1:X}, DMM 0 (not described): 0x{2:X}", (long)crfs, (long)ntb,
                (long)HardwareManagerWrapper.GetDeviceExtensionPointer("DMM", "0"));

            // The byte, ushort and uint casts send each literal to a different WriteRegister
            // overload, at addresses 0x10, 0x20 and 0x30.
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x10, (byte)0xA5);
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x20, (ushort)0xBEEF);
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x30, 0xDEADBEEFu);
            CRFSSerialDeviceInfoWrapper.WritePresto64(crfs, 0x40, 0x0123456789ABCDEFul);
            // The first three values are read back through ReadPresto and the 64-bit one through
            // ReadPresto64, at the same addresses they were written to.
            Console.WriteLine("CRFS registers: 0x{0:X} 0x{1:X} 0x{2:X} 0x{3:X}", CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x10),
                CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x20), CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x30),
                CRFSSerialDeviceInfoWrapper.ReadPresto64(crfs, 0x40));

            IntPtr gain = HardwareManagerWrapper.GetLatchPointer("Gain");
            // The buffer is sized from the latch's own element count, so Get has room for the
            // whole latch whatever Set was given.
            uint[] elements = new uint[LatchWrapper.GetLatchNumberOfElements(gain)];
            LatchWrapper.Set(gain, new uint[] { 10, 20, 30, 40 });
            LatchWrapper.Get(gain, elements);
            Console.WriteLine("Latch Gain: {0} elements, continuous {1}: {2}", elements.Length,
                LatchWrapper.GetLatchContinuousDataStream(gain), string.Join(" ", elements));

            sbyte[] registers = { 1, 2, 3, 4 };
            sbyte[] registersBack = new sbyte[4];
            byte[] eepromBack = new byte[3];
            // Arguments follow the native overload's order: register address 0x8, assembly id 5,
            // the data, then 4 bytes; the read below fills registersBack from the same place.
            NonTransparentBridgeDeviceInfoWrapper.WriteRegisters(ntb, 0x8, 5, registers, 4);
            NonTransparentBridgeDeviceInfoWrapper.ReadRegisters(ntb, 0x8, 5, registersBack, 4);
            // Count 3, then the bytes, then start offset 100, matching the native EepromBank
            // request; the read returns them into eepromBack.
            NonTransparentBridgeDeviceInfoWrapper.WriteEeprom(ntb, 3, new byte[] { 7, 8, 9 }, 100);
            NonTransparentBridgeDeviceInfoWrapper.ReadEeprom(ntb, 3, eepromBack, 100);
            // The 100 passed to Ping is a millisecond limit, so a reply that comes later still
            // prints false.
            Console.WriteLine("NTB registers: {0}; EEPROM: {1}; ping: {2}", string.Join(" ", registersBack),
                string.Join(" ", eepromBack), NonTransparentBridgeDeviceInfoWrapper.Ping(ntb, 100));

            int[] words = new int[5];
            // Three ints go out as 12 bytes; IntPtr.Zero gives the call no abort handle.
            NonTransparentBridgeDeviceInfoWrapper.WriteData(ntb, new int[] { 11, 22, 33 }, 3, 100, IntPtr.Zero);
            // DataAvail turns the bytes waiting on channel 0 into whole ints, so 12 bytes print as
            // 3.
            Console.Write("NTB data: {0} words waiting; ", NonTransparentBridgeDeviceInfoWrapper.DataAvail(ntb, 0, 100, IntPtr.Zero));
            // Three words land at indexes 2 to 4, which fills the five-word array to its end and
            // leaves indexes 0 and 1 at zero.
            NonTransparentBridgeDeviceInfoWrapper.ReadData(ntb, 0, words, 2, 3, 100, IntPtr.Zero);
            Console.WriteLine("read back from element 2: {0}", string.Join(" ", words));

            // Opened with no share flags and no overlapped flag, unlike the manager's own device
            // handles.
            IntPtr file = Kernel32.CreateFile(@"\\.\NTB0Channel1", Win32ApiConstants.Generic_Read | Win32ApiConstants.Generic_Write,
                0, IntPtr.Zero, Win32ApiConstants.Open_Existing, 0, IntPtr.Zero);
            IntPtr channel = NonTransparentBridgeDeviceInfoWrapper.NonTransparentBridgeChannel.CopyChannel(file);
            sbyte[] bytes = new sbyte[3];
            // Writes 3 bytes, reads them back with fill true so the read waits for all 3, then
            // writes those bytes again.
            NonTransparentBridgeDeviceInfoWrapper.WriteToDevice(ntb, channel, new sbyte[] { 4, 5, 6 }, 3, 100, IntPtr.Zero);
            NonTransparentBridgeDeviceInfoWrapper.ReadFromDevice(ntb, channel, bytes, 3, 100, IntPtr.Zero, true);
            NonTransparentBridgeDeviceInfoWrapper.WriteToDevice(ntb, channel, bytes, 3, 100, IntPtr.Zero);
            // Sends the reset message as the channel's interrupt signal.
            NonTransparentBridgeDeviceInfoWrapper.WriteIOBToDevice(ntb, channel, NonTransparentBridgeDeviceInfoWrapper.FeldsparIOBReset, 100);
            // Arguments are evaluated left to right, so bytes is joined before the second read can
            // change it, and CloseFdHandle runs only after that read, which takes whatever is
            // waiting without fill.
            Console.WriteLine("NTB channel 0x{0:X}: read back {1}; after IOB reset a read finds data: {2}; closed: {3}",
                (long)NonTransparentBridgeDeviceInfoWrapper.NonTransparentBridgeChannel.Fd(channel), string.Join(" ", bytes),
                NonTransparentBridgeDeviceInfoWrapper.ReadFromDevice(ntb, channel, bytes, 3, 100, IntPtr.Zero, false),
                NonTransparentBridgeDeviceInfoWrapper.NonTransparentBridgeChannel.CloseFdHandle(channel));

            // Runs while the manager is still open, so every device it lists is still in place to
            // receive the abort.
            Console.WriteLine("AbortIo: {0}", HardwareManagerWrapper.AbortIo());
        }
        // Runs after Dispose, so it prints what the lookup gives once the manager is gone.
        Console.WriteLine("Disposed; CRFS 0 is now 0x{0:X}", (long)HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "0"));
    }
}
