/*
 * Exercises HardwareManagerWrapper with and without a TestHardwareManager alive. It covers device
 * lookups by name and instance, AbortIo, what disposal in either order leaves, and the debug level
 * that turns tracing of device requests on and off.
 */
using System;
using HADS;
using Xunit;

namespace HADS.Tests
{
    public class HardwareManagerTests
    {
        [Fact]
        public void DescribedDeviceIsFoundAndOtherIsZero()
        {
            using (new TestHardwareManager())
            {
                Assert.NotEqual(IntPtr.Zero, HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "0"));
                Assert.NotEqual(HardwareManagerWrapper.GetDeviceExtensionPointer("NTB", "0"), HardwareManagerWrapper.GetDeviceExtensionPointer("NTB", "1"));
                // An unknown instance or device name gives IntPtr.Zero rather than an exception.
                Assert.Equal(IntPtr.Zero, HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "1"));
                Assert.Equal(IntPtr.Zero, HardwareManagerWrapper.GetDeviceExtensionPointer("DMM", "0"));
            }
        }

        [Fact]
        public void AbortIoIsTrueWithAndWithoutManager()
        {
            // AbortIo reports true even before any manager has been made.
            Assert.True(HardwareManagerWrapper.AbortIo());
            using (new TestHardwareManager())
            {
                Assert.True(HardwareManagerWrapper.AbortIo());
            }
        }

        [Fact]
        public void SecondDisposeDoesNothingAndNewInstanceStartsFreshManager()
        {
            TestHardwareManager first = new TestHardwareManager();
            TestHardwareManager second = new TestHardwareManager();
            // Disposing the later instance already removes the manager, so CRFS 0 is not found,
            // and the first Dispose afterwards does nothing. A new instance then builds a manager
            // again.
            second.Dispose();
            Assert.Equal(IntPtr.Zero, HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "0"));
            first.Dispose();
            using (new TestHardwareManager())
            {
                Assert.NotEqual(IntPtr.Zero, HardwareManagerWrapper.GetDeviceExtensionPointer("CRFS", "0"));
            }
        }

        [Fact]
        public void DebugLevelTracesDeviceRequests()
        {
            using (new TestHardwareManager())
            using (TraceRecorder recorder = new TraceRecorder())
            {
                HardwareManagerWrapper.SetDebugLevel(1);
                HardwareManagerWrapper.AbortIo();
                // At level 1 one AbortIo must trace at least three lines, the first at Verbose; at
                // level 0 the next AbortIo must add none.
                int traced = recorder.Lines.Count;
                HardwareManagerWrapper.SetDebugLevel(0);
                HardwareManagerWrapper.AbortIo();
                Assert.True(traced >= 3);
                Assert.Contains("Verbose", recorder.Lines[0]);
                Assert.Equal(traced, recorder.Lines.Count);
            }
        }
    }
}
