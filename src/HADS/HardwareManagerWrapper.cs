using System;
using System.Runtime.InteropServices;
using System.Runtime;
using std;

namespace HADS
{
    public abstract partial class HardwareManagerWrapper : IDisposable
    {
        /// <summary>
        /// The first instance creates the native manager from the hardware description file; later
        /// instances share it until it is released.
        /// </summary>
        protected unsafe HardwareManagerWrapper(string hardwareDescriptionFile)
        {
            if (m_HardwareManager == null)
            {
                HwMgr.HardwareManager* manager = (HwMgr.HardwareManager*)Module1.@new((ulong)sizeof(HwMgr.HardwareManager));
                m_HardwareManager = Module1.ConstructHardwareManager(manager, hardwareDescriptionFile);
            }
        }

        /// <summary>
        /// The native manager is static and therefore shared by every instance. Disposing any one
        /// instance releases it for all of them.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Release happens only on explicit dispose. Without a finalizer path, an
                // undisposed wrapper keeps the native manager alive.
                this.ReleaseHardwareManager();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Returns IntPtr.Zero when no device extension matches deviceName and suffix, so callers
        /// must test for zero.
        /// </summary>
        public static unsafe IntPtr GetDeviceExtensionPointer(string deviceName, string suffix)
        {
            HwMgr.DeviceInfo* devInfo = GetDeviceExtensionInfo(deviceName, suffix);
                                                                  
            if ( devInfo != null)
            {
                return (IntPtr)devInfo; 
            }

            return IntPtr.Zero;
        }

        private static unsafe HwMgr.DeviceInfo* GetDeviceExtensionInfo(string deviceName, string suffix)
        {
            return m_HardwareManager == null ? null : Module1.FindDeviceInfo(m_HardwareManager, deviceName, suffix);
        }

        /// <summary>
        /// Returns IntPtr.Zero when the hardware description file names no such latch.
        /// </summary>
        public static unsafe IntPtr GetLatchPointer(string latchName)
        {
            return m_HardwareManager == null ? IntPtr.Zero : (IntPtr)Module1.FindLatch(m_HardwareManager, latchName);
        }

        private unsafe void ReleaseHardwareManager()
        {
            if(m_HardwareManager!=null)
            {
               // CloseHardwareManager runs before delete, so native teardown sees a live
               // object. Clearing the field afterwards makes a second release a no-op.
               Module1.CloseHardwareManager(m_HardwareManager);
               Module1.delete(m_HardwareManager);

               m_HardwareManager = null;
            }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public static unsafe bool AbortIo()
        {
            // With no manager, there is no I/O to abort, and the call reports success.
            bool status = true; 
            if(m_HardwareManager!=null)
            {
                status = Module1.AbortHardwareManagerIo(m_HardwareManager); 
            }
            return status; 
        }

        public static void SetDebugLevel(int dbgLevel)
        {
            Module1.debugLevel = dbgLevel;
        }


        private static unsafe HwMgr.HardwareManager* m_HardwareManager = null;
    }


}
