/*
 * Tests LatchWrapper on the Gain and Stream latches that the manager reads from its file. It sets
 * and gets whole arrays and offset ranges at 8, 16, 32 and 64 bits. It also checks that the
 * continuous Stream latch keeps only its last element, that requests which don't fit are refused
 * without side effects, and that the element count and stream flag come back.
 */
using System;
using HADS;
using Xunit;

namespace HADS.Tests
{
    public class LatchTests : ManagerTest
    {
        private readonly IntPtr gain;
        private readonly IntPtr stream;

        public LatchTests()
        {
            gain = HardwareManagerWrapper.GetLatchPointer("Gain");
            stream = HardwareManagerWrapper.GetLatchPointer("Stream");
        }

        [Fact]
        public void UintLatchGetsBackWhatWasSet()
        {
            uint[] back = new uint[4];
            Assert.True(LatchWrapper.Set(gain, new uint[] { 2, 3, 0xCAFE0004u, 0xCAFE0005u }));
            Assert.True(LatchWrapper.Get(gain, back));
            Assert.Equal(new uint[] { 2, 3, 0xCAFE0004u, 0xCAFE0005u }, back);
            // Gain's third 32-bit element, 0xCAFE0004, appears in CRFS 0 at 0x108, eight bytes
            // past 0x100 where element 0 lies, so the latch lives in that device's registers.
            Assert.Equal(0xCAFE0004u, CRFSSerialDeviceInfoWrapper.ReadPresto(Device("CRFS", "0"), 0x108));
        }

        [Fact]
        public void ElementWidthsAndOffsetsPlaceElements()
        {
            ushort[] words = new ushort[4];
            ulong[] longs = new ulong[3];
            // Set with count 2 and offset 1 takes source elements 1 and 2 (0x1111, 0x2222) and
            // skips the 9. Get with count 2 and offset 2 writes them into words[2] and words[3];
            // the offset indexes the caller's array.
            Assert.True(LatchWrapper.Set(gain, 2, new ushort[] { 9, 0x1111, 0x2222 }, 1));
            Assert.True(LatchWrapper.Get(gain, 2, words, 2));
            Assert.Equal(new ushort[] { 0, 0, 0x1111, 0x2222 }, words);
            // Two 64-bit values fill all 16 bytes of the four-element 32-bit latch, and Get with
            // offset 1 places them in longs[1] and longs[2].
            Assert.True(LatchWrapper.Set(gain, new ulong[] { 0x0102030405060708ul, 0x1112131415161718ul }));
            Assert.True(LatchWrapper.Get(gain, 2, longs, 1));
            Assert.Equal(new ulong[] { 0, 0x0102030405060708ul, 0x1112131415161718ul }, longs);
            Assert.True(LatchWrapper.Set(gain, new byte[] { 0xAB }));
            // The one-byte Set replaced only the lowest byte at 0x100, 0x08 with 0xAB, and left
            // the other seven bytes of the first 64-bit value.
            Assert.Equal(0x01020304050607ABul, CRFSSerialDeviceInfoWrapper.ReadPresto64(Device("CRFS", "0"), 0x100));
        }

        [Fact]
        public void ContinuousLatchKeepsItsLastElement()
        {
            uint[] back = new uint[3];
            Assert.True(LatchWrapper.Set(stream, new uint[] { 7, 8, 9 }));
            Assert.True(LatchWrapper.Get(stream, back));
            // Three values sent to the continuous Stream latch read back as the last one, 9, in
            // every element.
            Assert.Equal(new uint[] { 9, 9, 9 }, back);
        }

        [Fact]
        public void RequestsThatDoNotFitTouchNothing()
        {
            uint[] back = { 1, 1, 1, 1, 1 };
            Assert.True(LatchWrapper.Set(gain, new uint[] { 5, 6, 7, 8 }));
            // Five elements overflow the four-element latch, and three elements from offset 1
            // overrun the three-element source, so both Sets fail.
            Assert.False(LatchWrapper.Set(gain, new uint[] { 0, 0, 0, 0, 0 }));
            Assert.False(LatchWrapper.Set(gain, 3, new uint[] { 0, 0, 0 }, 1));
            Assert.False(LatchWrapper.Get(gain, back));
            Assert.False(LatchWrapper.Get(gain, 2, back, -1));
            Assert.Equal(new uint[] { 1, 1, 1, 1, 1 }, back);
            // Four elements from offset 1 fit in five: back[0] keeps its 1 and the rest get 5, 6,
            // 7, 8, so the failed Sets left the latch as the first Set stored it.
            Assert.True(LatchWrapper.Get(gain, 4, back, 1));
            Assert.Equal(new uint[] { 1, 5, 6, 7, 8 }, back);
        }

        [Fact]
        public void LatchesReportTheFileValues()
        {
            // A latch name the file does not list gives IntPtr.Zero.
            Assert.Equal(IntPtr.Zero, HardwareManagerWrapper.GetLatchPointer("Offset"));
            Assert.Equal(4, LatchWrapper.GetLatchNumberOfElements(gain));
            Assert.False(LatchWrapper.GetLatchContinuousDataStream(gain));
            Assert.Equal(3, LatchWrapper.GetLatchNumberOfElements(stream));
            Assert.True(LatchWrapper.GetLatchContinuousDataStream(stream));
        }
    }
}
