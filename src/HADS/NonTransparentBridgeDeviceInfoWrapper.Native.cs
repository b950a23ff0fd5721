/*
 * Carries out the bridge operations on raw handles. Register and EEPROM transfers each become one
 * register request through BankRequest. Word and byte reads first ask the board through a channel
 * wait whether enough bytes are there, then move them with ReadFile. Word calls use the device
 * handle and put the channel number in the overlapped offset, while byte calls use the channel's
 * own handle from Fd and name channel 0 in the wait. A read that finds too few bytes waiting
 * returns false without reading.
 */
namespace HADS {
    using System;
    using System.Diagnostics;
    using System.Threading;
    using NativeDefinitions;

    public partial class NonTransparentBridgeDeviceInfoWrapper
    {
        // The native overloads. Registers and EEPROM go through register requests, the serial
        // write (2252808) and read (2269188) codes; data words and bytes go through ReadFile and
        // WriteFile, the channel in the overlapped offset, after a wait for them on the board.

        private static unsafe bool WriteRegisters(HwMgr.NonTransparentBridgeDeviceInfo* dev, uint regAddress, byte assemblyId, sbyte* data, uint numBytes) {
            // The byte assembly id becomes the bank, so it always falls in 0 to 255, below
            // EepromBank.
            return BankRequest(dev->device.handle, 2252808u, assemblyId, regAddress, data, numBytes);
        }

        private static unsafe bool ReadRegisters(HwMgr.NonTransparentBridgeDeviceInfo* dev, uint regAddress, byte assemblyId, sbyte* data, uint numBytes) {
            return BankRequest(dev->device.handle, 2269188u, assemblyId, regAddress, data, numBytes);
        }

        private static unsafe bool WriteEeprom(HwMgr.NonTransparentBridgeDeviceInfo* dev, int count, byte* buffer, int startOffset) {
            // Bank 256 lies outside every assembly id, so EEPROM requests never reach a register
            // bank; a negative offset or count wraps to a large uint in the casts.
            return BankRequest(dev->device.handle, 2252808u, HwMgr.RegisterRequest.EepromBank, (uint)startOffset, buffer, (uint)count);
        }

        private static unsafe bool ReadEeprom(HwMgr.NonTransparentBridgeDeviceInfo* dev, int count, byte* buffer, int startOffset) {
            return BankRequest(dev->device.handle, 2269188u, HwMgr.RegisterRequest.EepromBank, (uint)startOffset, buffer, (uint)count);
        }

        /// <summary>
        /// The kind is always CRFSSerial8, so count is in bytes and numBytes serves as both element
        /// count and output size; the data buffer is the output buffer for reads and writes alike,
        /// and no lock is taken, unlike the CRFS request.
        /// </summary>
        private static unsafe bool BankRequest(void* handle, uint code, int bank, uint address, void* data, uint numBytes) {
            HwMgr.RegisterRequest request;
            request.control = GlobalControlCodes.IoRegisterCtrl;
            request.kind = GlobalControlCodes.CRFSSerial8;
            request.address = address;
            request.count = numBytes;
            request.bank = bank;
            return Module1.SendDeviceRequest(handle, code, &request, (uint)sizeof(HwMgr.RegisterRequest), data, numBytes);
        }

        private static unsafe bool Wait(HwMgr.NonTransparentBridgeDeviceInfo* dev, uint microSeconds) {
            Stopwatch clock = Stopwatch.StartNew();
            // Sleeps the whole milliseconds, then yields until the full time has passed: 2500 µs
            // sleeps 2 ms and spins about 500 µs more; the result is always true.
            Thread.Sleep((int)(microSeconds / 1000));
            while (clock.Elapsed.TotalMicroseconds < microSeconds) {
                Thread.Yield();
            }
            return true;
        }

        private static unsafe bool Ping(HwMgr.NonTransparentBridgeDeviceInfo* dev, uint timeOut) {
            char* answer = stackalloc char[64];
            Stopwatch clock = Stopwatch.StartNew();
            // Success needs both the identity request and an elapsed time within timeOut in
            // milliseconds, so a reply after 120 ms against a limit of 100 gives false.
            return Module1.SendDeviceRequest(dev->device.handle, (uint)DeviceDriverControlCodes.SpieID, &timeOut, sizeof(uint), answer, 64 * sizeof(char))
                && clock.ElapsedMilliseconds <= timeOut;
        }

        /// <summary>
        /// Waits up to timeout for wanted bytes on the channel; false when the abort handle is
        /// signalled or the board is told to abort meanwhile. available gets the bytes waiting.
        /// </summary>
        private static unsafe bool WaitForChannel(void* handle, int channel, uint wanted, uint timeout, void* abortHandle, uint* available) {
            HwMgr.ChannelWaitRequest request;
            request.channel = channel;
            request.wanted = wanted;
            request.timeout = timeout;
            request.abortHandle = abortHandle;
            *available = 0;
            return Module1.SendDeviceRequest(handle, DeviceDriverControlCodes.Feldspar_Wbdif_Ioctrl_Num_Read, &request, (uint)sizeof(HwMgr.ChannelWaitRequest), available, sizeof(uint));
        }

        private static unsafe uint DataAvail(HwMgr.NonTransparentBridgeDeviceInfo* dev, int channel, uint timeout, void* abortHandle) {
            uint available;
            // Asks for one int's worth and ignores the status; the bytes are cut down to whole
            // ints, so 10 waiting bytes give 2.
            WaitForChannel(dev->device.handle, channel, sizeof(int), timeout, abortHandle, &available);
            return available / sizeof(int);
        }

        private static unsafe bool ReadData(HwMgr.NonTransparentBridgeDeviceInfo* dev, int channel, int* data, uint length, uint timeout, void* abortHandle) {
            // A length above about one billion overflows the byte count and wraps.
            uint wanted = length * sizeof(int);
            uint available;
            // Both the wait and the byte count must pass, so a board holding 8 of the 12 wanted
            // bytes gives false before any read.
            if (!WaitForChannel(dev->device.handle, channel, wanted, timeout, abortHandle, &available) || available < wanted) {
                return false;
            }
            NativeOverlapped at = default(NativeOverlapped);
            at.OffsetLow = channel;
            uint read;
            // Success also needs the full byte count read, not just a successful call.
            return Kernel32.ReadFile((IntPtr)dev->device.handle, data, wanted, &read, &at) && read == wanted;
        }

        private static unsafe bool FlushData(HwMgr.NonTransparentBridgeDeviceInfo* dev, int channel, uint length, uint timeout, void* abortHandle) {
            // Reads into a throwaway buffer of length ints and discards it; finally frees the
            // buffer even if the read throws.
            int* scratch = (int*)Module1.@new((ulong)length * sizeof(int));
            try {
                return ReadData(dev, channel, scratch, length, timeout, abortHandle);
            }
            finally {
                Module1.delete(scratch);
            }
        }

        private static unsafe bool WriteData(HwMgr.NonTransparentBridgeDeviceInfo* dev, int* data, uint length, uint timeout, void* abortHandle) {
            uint written;
            // Writes length * 4 bytes with no overlapped struct and succeeds only when all of them
            // were written.
            return Kernel32.WriteFile((IntPtr)dev->device.handle, data, length * sizeof(int), &written, null) && written == length * sizeof(int);
        }

        private static unsafe void ResyncChannel(HwMgr.NonTransparentBridgeDeviceInfo* dev) {
            // The bind request carries no buffers, and its result is dropped.
            Module1.SendDeviceRequest(dev->device.handle, DeviceDriverControlCodes.Agilent_Pci_Ioctrl_WBDIF_Bind, null, 0, null, 0);
        }

        /// <summary>
        /// With fill, waits until numBytes have come or the time is out; without it, takes what is
        /// there. False when nothing was read.
        /// </summary>
        private static unsafe bool ReadFromDevice(HwMgr.NonTransparentBridgeDeviceInfo* dev, HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* channel, sbyte* buffer, int numBytes, int timeOut, void* abortHandle, bool fill) {
            void* handle = channel->Fd();
            uint available;
            // With fill, numBytes 3 and 2 bytes waiting, this returns false; without fill there is
            // no wait and ReadFile takes up to numBytes.
            if (fill && (!WaitForChannel(handle, 0, (uint)numBytes, (uint)timeOut, abortHandle, &available) || available < (uint)numBytes)) {
                return false;
            }
            uint read;
            // A partial read counts as success, but zero bytes read does not.
            return Kernel32.ReadFile((IntPtr)handle, buffer, (uint)numBytes, &read, null) && read > 0;
        }

        private static unsafe bool WriteToDevice(HwMgr.NonTransparentBridgeDeviceInfo* dev, HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* channel, sbyte* buffer, int numBytes, int timeOut, void* abortHandle) {
            uint written;
            // Succeeds only when every byte was written.
            return Kernel32.WriteFile((IntPtr)channel->Fd(), buffer, (uint)numBytes, &written, null) && written == (uint)numBytes;
        }

        private static unsafe bool WriteIOBToDevice(HwMgr.NonTransparentBridgeDeviceInfo* dev, HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* channel, uint message, int timeOut) {
            // The message goes out as a 4-byte input on the channel's handle, with no output
            // buffer.
            return Module1.SendDeviceRequest(channel->Fd(), DeviceDriverControlCodes.Agilent_Pci_Ioctrl_Interrupt_Signal, &message, sizeof(uint), null, 0);
        }

        /// <summary>
        /// Reads and drops whatever is waiting on the channel.
        /// </summary>
        private static unsafe bool DrainChannel(HwMgr.NonTransparentBridgeDeviceInfo* dev, HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* channel) {
            void* handle = channel->Fd();
            uint available;
            // A wait for 0 bytes with a timeout of 0 only asks what is waiting.
            if (!WaitForChannel(handle, 0, 0, 0, null, &available)) {
                return false;
            }
            // Sized to exactly what is waiting, so with nothing waiting this is a zero-byte read
            // whose status alone is returned.
            sbyte* scratch = (sbyte*)Module1.@new(available);
            try {
                uint read;
                return Kernel32.ReadFile((IntPtr)handle, scratch, available, &read, null);
            }
            finally {
                Module1.delete(scratch);
            }
        }
    }
}
