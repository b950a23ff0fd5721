/*
 * Exposes static calls that take an IntPtr handle to a native CRFS serial device, reinterpret it
 * as a HwMgr.CRFSSerialDeviceInfo pointer, and forward lock-handle, register and Presto operations
 * to Module1. Each call catches any exception and logs it through ReportException at Critical
 * level, and does not rethrow, so callers never see a failure. Reads then return 0. No state is
 * held between calls. The handle must point to a live native device record, because
 * GetNativeCrfsDevice only casts it.
 */
using System;
using System.Diagnostics;
using Agilent.Physics.Logging;

namespace HADS
{
    public class CRFSSerialDeviceInfoWrapper
    {

        /// <summary>
        /// The lock handle is passed on as a raw pointer. If the native call throws, the error is
        /// logged and the method returns normally.
        /// </summary>
        public static void SetLockHandle(IntPtr devInfo, IntPtr lockHandleIn)
        {
            unsafe
            {
                try
                {
                    Module1.SetCrfsLockHandle(GetNativeCrfsDevice(devInfo), lockHandleIn.ToPointer());
                }
                catch (Exception e)
                {
                    ReportException("CRFSSerialDeviceInfoWrapper::SetLockHandle(IntPtr)", e);
                }
            }
        }

        /// <summary>
        /// The overload is chosen by the static type of value. A uint goes to WriteDwordRegister, a
        /// ushort to WriteWordRegister and a byte to WriteByteRegister. For example,
        /// WriteRegister(dev, 0x10, (ushort)5) performs a word write.
        /// </summary>
        public static void WriteRegister(IntPtr devInfo, uint address, uint value)
        {
            unsafe
            {
                try
                {
                    Module1.WriteDwordRegister(GetNativeCrfsDevice(devInfo), address, value);
                }
                catch (Exception e)
                {
                    ReportException("CRFSSerialDeviceInfoWrapper::WriteRegister(uint, unsigned int)", e);
                }
            }
        }

        public static void WriteRegister(IntPtr devInfo, uint address, ushort value)
        {
            unsafe
            {
                try
                {
                    Module1.WriteWordRegister(GetNativeCrfsDevice(devInfo), address, value);
                }
                catch (Exception e)
                {
                    ReportException("CRFSSerialDeviceInfoWrapper::WriteRegister(uint, unsigned short)", e);
                }
            }
        }

        public static void WriteRegister(IntPtr devInfo, uint address, byte value)
        {
            unsafe
            {
                try
                {
                    Module1.WriteByteRegister(GetNativeCrfsDevice(devInfo), address, value);
                }
                catch (Exception e)
                {
                    ReportException("CRFSSerialDeviceInfoWrapper::WriteRegister(uint, byte)", e);
                }
            }
        }

        public static unsafe System.UInt32 ReadPresto(IntPtr devInfo, System.UInt32 address)
        {
            // Starting at 0 means a native read that throws yields 0. The caller cannot tell this
            // apart from a register that really holds 0.
            uint data = 0;

            try
            {
                data = Module1.ReadCrfsPresto(GetNativeCrfsDevice(devInfo), address);
            }
            catch (Exception e)
            {
                ReportException("CRFSSerialDeviceInfoWrapper::ReadPresto(unsigned int)", e);
            }

            return data;
        }

        public static unsafe void WritePresto(IntPtr devInfo, uint address, uint data)
        {
            try
            {
                Module1.WriteCrfsPresto(GetNativeCrfsDevice(devInfo), address, data);
            }
            catch (Exception e)
            {
                ReportException("CRFSSerialDeviceInfoWrapper::WriteRegister(uint, unsigned int)", e);
            }
        }

        /// <summary>
        /// This is the 64-bit form of ReadPresto, with the same rule: any exception is logged and 0
        /// is returned.
        /// </summary>
        public static unsafe System.UInt64 ReadPresto64(IntPtr devInfo, System.UInt32 address)
        {
            ulong data = 0;

            try
            {
                data = Module1.ReadCrfsPresto64(GetNativeCrfsDevice(devInfo), address);
            }
            catch (Exception e)
            {
                ReportException("CRFSSerialDeviceInfoWrapper::ReadPresto64(unsigned int)", e);
            }

            return data;
        }

        public static unsafe void WritePresto64(IntPtr devInfo, uint address, ulong value)
        {
            try
            {
                Module1.WriteCrfsPresto64(GetNativeCrfsDevice(devInfo), address, value);
            }
            catch (Exception e)
            {
                ReportException("CRFSSerialDeviceInfoWrapper::WriteRegister(uint, unsigned int)", e);
            }
        }
        /// <summary>
        /// Writes "context, full exception text" at Critical level. The exception is consumed here,
        /// so nothing propagates to the caller.
        /// </summary>
        protected static void ReportException(string type, Exception exception)
        {
            string Err_msg = exception.ToString();
            PhysicsTrace.Trace(TraceEventType.Critical, String.Format("{0}, {1}", type, Err_msg));
        }

        /// <summary>
        /// Only reinterprets the handle, with no null or type check. IntPtr.Zero arrives at Module1
        /// as a null device pointer.
        /// </summary>
        private static unsafe HwMgr.CRFSSerialDeviceInfo* GetNativeCrfsDevice(IntPtr devInfo) 
        {
            return (HwMgr.CRFSSerialDeviceInfo*)devInfo;
        }
    }
}
