/*
 * Provides a Critical-level exception logger and a cast from an IntPtr handle to a native
 * HwMgr.IviDeviceInfo pointer.
 */
using System;
using System.Diagnostics;
using Agilent.Physics.Logging;

namespace HADS
{
    public class IviDeviceInfoWrapper
    {
        protected static void ReportException(string type, Exception exception)
        {
            string Err_msg = exception.ToString();
            PhysicsTrace.Trace(TraceEventType.Critical, String.Format("{0}, {1}", type, Err_msg));
        }

        /// <summary>
        /// Reinterprets the handle without checking it.
        /// </summary>
        private static unsafe HwMgr.IviDeviceInfo* GetNativeDevice(IntPtr devInfo)
        {
            return (HwMgr.IviDeviceInfo*)devInfo;
        }
    }
}
