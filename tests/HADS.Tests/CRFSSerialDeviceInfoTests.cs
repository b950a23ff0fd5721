/*
 * Checks the CRFS serial register wrappers against the board simulated in Kernel32. Values written
 * at 8, 16, 32 and 64 bits are read back through the Presto reads. A lock handle set on the device
 * holds back writes while another thread owns it. A zero device pointer is traced and read as
 * zero.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using HADS;
using Xunit;

namespace HADS.Tests
{
    public class CRFSSerialDeviceInfoTests : ManagerTest
    {
        private readonly IntPtr crfs;

        public CRFSSerialDeviceInfoTests()
        {
            crfs = Device("CRFS", "0");
        }

        [Fact]
        public void EachRegisterWidthReadsBackThroughPresto()
        {
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x10, (byte)0xA5);
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x20, (ushort)0xBEEF);
            CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x30, 0xDEADBEEFu);
            CRFSSerialDeviceInfoWrapper.WritePresto(crfs, 0x34, 0x12345678u);
            // Reading 32 bits where only one byte was written gives 0xA5 because the board answers
            // bytes it was never sent with zero.
            Assert.Equal(0xA5u, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x10));
            Assert.Equal(0xBEEFu, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x20));
            Assert.Equal(0xDEADBEEFu, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x30));
            Assert.Equal(0x12345678u, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x34));
        }

        [Fact]
        public void Presto64KeepsAllBits()
        {
            CRFSSerialDeviceInfoWrapper.WritePresto64(crfs, 0x40, 0xFEDCBA9876543210ul);
            Assert.Equal(0xFEDCBA9876543210ul, CRFSSerialDeviceInfoWrapper.ReadPresto64(crfs, 0x40));
            // The low 32 bits at the same address are 0x76543210, so the 64-bit value is stored
            // low bytes first.
            Assert.Equal(0x76543210u, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x40));
        }

        [Fact]
        public void WriteWaitsForTheLockHandle()
        {
            // The mutex starts unowned; the holder task takes it with an infinite wait
            // (uint.MaxValue) and keeps it until release is set.
            IntPtr lockHandle = Kernel32.CreateMutex(IntPtr.Zero, false, null);
            CRFSSerialDeviceInfoWrapper.SetLockHandle(crfs, lockHandle);
            try
            {
                using (ManualResetEventSlim held = new ManualResetEventSlim())
                using (ManualResetEventSlim release = new ManualResetEventSlim())
                {
                    Task holder = Task.Run(() =>
                    {
                        Kernel32.WaitForSingleObject(lockHandle, uint.MaxValue);
                        held.Set();
                        release.Wait();
                        Kernel32.ReleaseMutex(lockHandle);
                    });
                    held.Wait();
                    Task write = Task.Run(() => CRFSSerialDeviceInfoWrapper.WriteRegister(crfs, 0x50, 0x55u));
                    // A write still unfinished after 200 ms shows it waits on the lock; once the
                    // lock is released it must end within 5 s.
                    Assert.False(write.Wait(200));
                    release.Set();
                    Assert.True(write.Wait(5000));
                    holder.Wait();
                }
                Assert.Equal(0x55u, CRFSSerialDeviceInfoWrapper.ReadPresto(crfs, 0x50));
            }
            finally
            {
                // Clearing the lock handle first means the device is no longer tied to the mutex
                // that is closed next.
                CRFSSerialDeviceInfoWrapper.SetLockHandle(crfs, IntPtr.Zero);
                Kernel32.CloseHandle(lockHandle);
            }
        }

        [Fact]
        public void ZeroDeviceIsTracedAtCriticalAndReadsZero()
        {
            using (TraceRecorder recorder = new TraceRecorder())
            {
                // The expected line has the form PhysicsTrace writes: the event type, a colon,
                // then the message.
                Assert.Equal(0u, CRFSSerialDeviceInfoWrapper.ReadPresto(IntPtr.Zero, 0x10));
                Assert.Contains(recorder.Lines, line => line.StartsWith("Critical: CRFSSerialDeviceInfoWrapper::ReadPresto(unsigned int)"));
            }
        }
    }
}
