/*
 * Latch wrapper classes turn an IntPtr latch handle into a native pointer. Each class casts to its
 * own type: LatchBase, Latch or EepromLatch. LatchWrapper's array overloads of Set and Get hand
 * the whole array to four-argument overloads, and marshal the result as a one-byte bool. The
 * element-count and continuous-stream queries forward straight to Module1.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Agilent.Physics;
using Agilent.Physics.Logging;

namespace HADS
{
    public abstract class LatchWrapperBase
    {
        private static unsafe HwMgr.LatchBase* GetNativeLatch(IntPtr latch)
        {
            return (HwMgr.LatchBase*)latch;
        }

        /// <summary>
        /// The HadsErrorBuilder singleton is read once, when the class is initialized.
        /// </summary>
        static HadsErrorBuilder m_HadsErrorBuilder = HadsErrorBuilder.Instance; /// The class designed to manage Error Conditions.
    }

    public abstract partial class LatchWrapper : LatchWrapperBase
    {
        /// <summary>
        /// Each array overload covers the whole buffer. An array of 4 elements becomes count 4,
        /// starting at index 0. A null array throws on buffer.Length before any native call is
        /// made.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, ulong[] buffer) { return Set(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, uint[] buffer) { return Set(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, ushort[] buffer) { return Set(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, byte[] buffer) { return Set(latch, buffer.Length, buffer, 0); }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, ulong[] buffer) { return Get(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, uint[] buffer) { return Get(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, ushort[] buffer) { return Get(latch, buffer.Length, buffer, 0); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, byte[] buffer) { return Get(latch, buffer.Length, buffer, 0); }

        /// <summary>
        /// There is no try/catch here, so an exception from the native query reaches the caller.
        /// </summary>
        public static unsafe int GetLatchNumberOfElements(IntPtr latch)
        {
            return Module1.GetLatchNumberOfElements(GetNativeLatch(latch));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetLatchContinuousDataStream(IntPtr latch)
        {
            return Module1.GetLatchContinuousDataStream(GetNativeLatch(latch));
        }

        /// <summary>
        /// Calls inside LatchWrapper bind to this cast to HwMgr.Latch. The base class's LatchBase
        /// cast is private and cannot be seen from here.
        /// </summary>
        private static unsafe HwMgr.Latch* GetNativeLatch(IntPtr latch)
        {
            return (HwMgr.Latch*)latch;
        }
    }

    public abstract class EepromLatchWrapper : LatchWrapperBase
    {
        private static unsafe HwMgr.EepromLatch* GetNativeLatch(IntPtr latch)
        {
            return (HwMgr.EepromLatch*)latch;
        }
    }
}
