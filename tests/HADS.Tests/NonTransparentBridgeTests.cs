/*
 * Tests NonTransparentBridgeDeviceInfoWrapper against the simulated NTB 0 board. It covers
 * per-assembly register bytes, the EEPROM, Ping and Wait, and whole-word data through channel
 * FIFOs with counts, flushes, timeouts and aborts. It also moves bytes through channels copied
 * from separately opened files, including drain and IOB reset.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using HADS;
using Xunit;
using Channel = HADS.NonTransparentBridgeDeviceInfoWrapper.NonTransparentBridgeChannel;
using Ntb = HADS.NonTransparentBridgeDeviceInfoWrapper;

namespace HADS.Tests
{
    public class NonTransparentBridgeTests : ManagerTest
    {
        private readonly IntPtr ntb;

        public NonTransparentBridgeTests()
        {
            ntb = Device("NTB", "0");
            // Boards in Kernel32 live for the whole run, so the resync, which the DataAvail test
            // shows empties the channels, keeps words left by earlier tests from being read.
            Ntb.ResyncChannel(ntb);
        }

        [Fact]
        public void RegisterBytesRoundTripPerAssembly()
        {
            sbyte[] first = new sbyte[3];
            sbyte[] second = new sbyte[3];
            // Both writes use address 0x20 but assemblies 1 and 2, which the board keeps apart, so
            // each read returns only its own bytes.
            Assert.True(Ntb.WriteRegisters(ntb, 0x20, 1, new sbyte[] { 1, -2, 3 }, 3));
            Assert.True(Ntb.WriteRegisters(ntb, 0x20, 2, new sbyte[] { 4, 5, -6 }, 3));
            Assert.True(Ntb.ReadRegisters(ntb, 0x20, 1, first, 3));
            Assert.True(Ntb.ReadRegisters(ntb, 0x20, 2, second, 3));
            Assert.Equal(new sbyte[] { 1, -2, 3 }, first);
            Assert.Equal(new sbyte[] { 4, 5, -6 }, second);
        }

        [Fact]
        public void EepromRoundTripsAndRefusesPastItsEnd()
        {
            byte[] back = { 9, 9, 9, 9 };
            // Three bytes go to EEPROM address 200, and reading three back leaves back[3] at 9.
            Assert.True(Ntb.WriteEeprom(ntb, 3, new byte[] { 10, 20, 30 }, 200));
            Assert.True(Ntb.ReadEeprom(ntb, 3, back, 200));
            Assert.Equal(new byte[] { 10, 20, 30, 9 }, back);
            // Four bytes at EepromSize - 3 (4093) would end at 4097, past the 4096-byte EEPROM, so
            // the write is refused; a negative address is refused as well.
            Assert.False(Ntb.WriteEeprom(ntb, 4, back, Kernel32.EepromSize - 3));
            Assert.False(Ntb.ReadEeprom(ntb, 2, back, -1));
        }

        [Fact]
        public void PingAndWait()
        {
            Stopwatch clock = Stopwatch.StartNew();
            Assert.True(Ntb.Wait(ntb, 20000));
            Assert.True(clock.ElapsedMilliseconds >= 20);
            Assert.True(Ntb.Ping(ntb, 1000));
        }

        [Fact]
        public void NullDataIsTracedAtCriticalAndFails()
        {
            using (TraceRecorder recorder = new TraceRecorder())
            {
                // Null data with a count of four fails rather than throwing, and the failure is
                // traced at Critical under the method's name.
                Assert.False(Ntb.WriteRegisters(ntb, 0, 0, null, 4));
                Assert.Contains(recorder.Lines, line => line.StartsWith("Critical: NonTransparentBridgeDeviceInfoWrapper::WriteRegisters("));
            }
        }

        [Fact]
        public void WrittenWordsComeBackInOrder()
        {
            int[] back = new int[5];
            Assert.True(Ntb.WriteData(ntb, new int[] { 1, 2, 3, 4 }, 4, 100, IntPtr.Zero));
            Assert.True(Ntb.ReadData(ntb, 0, back, 2, 100, IntPtr.Zero));
            // The first read fills back[0..1] with 1 and 2; this one, with offset 3 and count 2,
            // puts 3 and 4 in back[3] and back[4], leaving back[2] zero.
            Assert.True(Ntb.ReadData(ntb, 0, back, 3, 2, 100, IntPtr.Zero));
            Assert.Equal(new int[] { 1, 2, 0, 3, 4 }, back);
        }

        [Fact]
        public void DataAvailCountsFlushDropsResyncEmpties()
        {
            int[] back = new int[1];
            Ntb.WriteData(ntb, new int[] { 1, 2, 3, 4, 5 }, 5, 100, IntPtr.Zero);
            Assert.Equal(5u, Ntb.DataAvail(ntb, 0, 100, IntPtr.Zero));
            // Dropping three of the five words makes 4 the next word read.
            Assert.True(Ntb.FlushData(ntb, 0, 3, 100, IntPtr.Zero));
            Assert.True(Ntb.ReadData(ntb, 0, back, 1, 100, IntPtr.Zero));
            Assert.Equal(4, back[0]);
            Ntb.ResyncChannel(ntb);
            // After the resync, DataAvail with a zero timeout gives 0 at once.
            Assert.Equal(0u, Ntb.DataAvail(ntb, 0, 0, IntPtr.Zero));
        }

        [Fact]
        public void ReadOfMoreThanWaitsFailsAfterItsTimeout()
        {
            Ntb.WriteData(ntb, new int[] { 1 }, 1, 100, IntPtr.Zero);
            Stopwatch clock = Stopwatch.StartNew();
            // Asking for two words when only one is there waits out the whole 150 ms and fails.
            // The one word is not consumed, so DataAvail still counts it.
            Assert.False(Ntb.ReadData(ntb, 0, new int[2], 2, 150, IntPtr.Zero));
            Assert.True(clock.ElapsedMilliseconds >= 150);
            Assert.Equal(1u, Ntb.DataAvail(ntb, 0, 0, IntPtr.Zero));
        }

        [Fact]
        public void WaitingReadGivesUpOnAbort()
        {
            // A manual-reset event, created unset, that the second read gets as its abort handle.
            IntPtr abortEvent = Kernel32.CreateEvent(IntPtr.Zero, true, false, null);
            // Both reads wait on empty channels with 60 s timeouts. The first has no abort event
            // and must end, failing, on AbortIo; the one on channel 3 must still be waiting after
            // that AbortIo and fail only once its event is set.
            Task<bool> read = Task.Run(() => Ntb.ReadData(ntb, 0, new int[1], 1, 60000, IntPtr.Zero));
            Task<bool> readWithEvent = Task.Run(() => Ntb.ReadData(ntb, 3, new int[1], 1, 60000, abortEvent));
            Assert.False(read.Wait(200));
            Assert.True(HardwareManagerWrapper.AbortIo());
            Assert.True(read.Wait(5000));
            Assert.False(read.Result);
            Assert.False(readWithEvent.Wait(100));
            Kernel32.SetEvent(abortEvent);
            Assert.True(readWithEvent.Wait(5000));
            Assert.False(readWithEvent.Result);
            Kernel32.CloseHandle(abortEvent);
        }

        [Fact]
        public void CopiedChannelCarriesItsHandle()
        {
            // Each channel test opens its own path, and Kernel32 makes a separate board for every
            // new \\.\ path.
            IntPtr file = OpenChannelFile(@"\\.\NTB0Copy");
            IntPtr channel = Channel.CopyChannel(file);
            Assert.Equal(file, Channel.Fd(channel));
            Assert.True(Channel.CloseFdHandle(channel));
            // The first CloseFdHandle closed the handle, so the second has nothing to close and
            // fails.
            Assert.False(Channel.CloseFdHandle(channel));
        }

        [Fact]
        public void ChannelBytesRoundTripAndFillWaits()
        {
            IntPtr channel = Channel.CopyChannel(OpenChannelFile(@"\\.\NTB0Bytes"));
            sbyte[] back = new sbyte[4];
            Assert.True(Ntb.WriteToDevice(ntb, channel, new sbyte[] { 1, 2, 3, 4 }, 4, 100, IntPtr.Zero));
            Assert.True(Ntb.ReadFromDevice(ntb, channel, back, 4, 100, IntPtr.Zero, true));
            Assert.Equal(new sbyte[] { 1, 2, 3, 4 }, back);
            Ntb.WriteToDevice(ntb, channel, new sbyte[] { 5, 6 }, 2, 100, IntPtr.Zero);
            Stopwatch clock = Stopwatch.StartNew();
            // Four bytes are asked for with only two there. With the last argument true the read
            // waits the full 100 ms and fails. With false it takes the two bytes and succeeds,
            // filling back[0] and back[1] and leaving 3 and 4.
            Assert.False(Ntb.ReadFromDevice(ntb, channel, back, 4, 100, IntPtr.Zero, true));
            Assert.True(clock.ElapsedMilliseconds >= 100);
            Assert.True(Ntb.ReadFromDevice(ntb, channel, back, 4, 100, IntPtr.Zero, false));
            Assert.Equal(new sbyte[] { 5, 6, 3, 4 }, back);
            // The channel is now empty, so even the read that does not wait for a full buffer
            // fails.
            Assert.False(Ntb.ReadFromDevice(ntb, channel, back, 4, 100, IntPtr.Zero, false));
            Channel.CloseFdHandle(channel);
        }

        [Fact]
        public void DrainAndIobResetLeaveNothingToRead()
        {
            IntPtr channel = Channel.CopyChannel(OpenChannelFile(@"\\.\NTB0Drain"));
            sbyte[] back = new sbyte[2];
            Ntb.WriteToDevice(ntb, channel, new sbyte[] { 1, 2 }, 2, 100, IntPtr.Zero);
            // After the drain, even a read that does not wait for a full buffer finds nothing.
            Assert.True(Ntb.DrainChannel(ntb, channel));
            Assert.False(Ntb.ReadFromDevice(ntb, channel, back, 2, 100, IntPtr.Zero, false));
            Ntb.WriteToDevice(ntb, channel, new sbyte[] { 1, 2 }, 2, 100, IntPtr.Zero);
            // An IOB message of 7 leaves the bytes in place, while FeldsparIOBReset below makes
            // the board empty its channels.
            Assert.True(Ntb.WriteIOBToDevice(ntb, channel, 7, 100));
            Assert.True(Ntb.ReadFromDevice(ntb, channel, back, 1, 100, IntPtr.Zero, false));
            Assert.True(Ntb.WriteIOBToDevice(ntb, channel, Ntb.FeldsparIOBReset, 100));
            Assert.False(Ntb.ReadFromDevice(ntb, channel, back, 2, 100, IntPtr.Zero, false));
            Channel.CloseFdHandle(channel);
        }
    }
}
