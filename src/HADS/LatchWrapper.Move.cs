/*
 * Copies elements between a managed array and a native latch in either direction. Each public Set
 * or Get overload fixes an element type of 64, 32, 16 or 8 bits and forwards to one generic Move
 * with a direction flag. Move checks that the requested window lies inside the array, pins the
 * array and hands the native mover the element address and element size.
 */
using System;
using System.Runtime.InteropServices;

namespace HADS
{
    public abstract partial class LatchWrapper
    {
        /// <summary>
        /// Moves count elements from buffer[offset] to the latch (Set) or back (Get). A request
        /// that does not fit the latch or the buffer returns false and touches nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, int count, ulong[] buffer, int offset) { return Move(latch, count, buffer, offset, true); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, int count, uint[] buffer, int offset) { return Move(latch, count, buffer, offset, true); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, int count, ushort[] buffer, int offset) { return Move(latch, count, buffer, offset, true); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Set(IntPtr latch, int count, byte[] buffer, int offset) { return Move(latch, count, buffer, offset, true); }

        /// <summary>
        /// Get differs from Set only in the false direction flag, so reads into the buffer go
        /// through the same bounds check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, int count, ulong[] buffer, int offset) { return Move(latch, count, buffer, offset, false); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, int count, uint[] buffer, int offset) { return Move(latch, count, buffer, offset, false); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, int count, ushort[] buffer, int offset) { return Move(latch, count, buffer, offset, false); }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Get(IntPtr latch, int count, byte[] buffer, int offset) { return Move(latch, count, buffer, offset, false); }

        private static unsafe bool Move<T>(IntPtr latch, int count, T[] buffer, int offset, bool set) where T : unmanaged
        {
            // Written as offset > Length - count so no sum can overflow: with Length 4 and offset
            // 1, count 3 passes because 1 > 1 is false, while count 4 fails because 1 > 0; a null
            // buffer throws at Length.
            if (offset < 0 || count < 0 || offset > buffer.Length - count)
                return false;
            // Pinning keeps the collector from moving the array during the native call; an empty
            // array pins to a null pointer, which count 0 at offset 0 still passes on.
            fixed (T* pBuffer = buffer)
            {
                // pBuffer + offset steps in whole elements, so offset 2 in a ushort array is 4
                // bytes in, and sizeof(T) tells the native side the element width.
                return Module1.MoveLatchElements(GetNativeLatch(latch), count, pBuffer + offset, sizeof(T), set);
            }
        }
    }
}
