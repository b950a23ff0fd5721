// Stand-in for the C runtime and Windows calls that the native half makes on Module1 (memory,
// critical sections, pointer encoding, file status, the FTDI close, the CRT exit lists and
// CloseHandle), handing on to the framework and to the board stand-in Kernel32.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

internal struct _RTL_CRITICAL_SECTION
{
    internal IntPtr owner;
}

internal struct stat { }

internal struct _stat64i32 { }

internal partial class Module1
{
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    internal static ulong __exit_list_size_app_domain;

    internal static unsafe void* @new(ulong size)
    {
        return NativeMemory.AllocZeroed((nuint)size);
    }

    internal static unsafe void delete(void* ptr)
    {
        NativeMemory.Free(ptr);
    }

    internal static unsafe void* memmove(void* dest, void* src, ulong count)
    {
        Buffer.MemoryCopy(src, dest, count, count);
        return dest;
    }

    internal static unsafe void* memchr(void* buffer, int value, ulong count)
    {
        for (ulong i = 0; i < count; i++)
        {
            if (((byte*)buffer)[i] == (byte)value)
                return (byte*)buffer + i;
        }
        return null;
    }

    internal static unsafe void* EncodePointer(void* ptr)
    {
        return ptr;
    }

    internal static unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        section->owner = GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
    }

    internal static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        GCHandle.FromIntPtr(section->owner).Free();
    }

    internal static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Enter(GCHandle.FromIntPtr(section->owner).Target);
    }

    internal static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* section)
    {
        Monitor.Exit(GCHandle.FromIntPtr(section->owner).Target);
    }

    internal static unsafe int _stat64i32(sbyte* fileName, _stat64i32* buffer)
    {
        string path = new string(fileName);
        return File.Exists(path) || Directory.Exists(path) ? 0 : -1;
    }

    internal static unsafe uint FT_Close(void* handle)
    {
        // No FTDI device is attached here: nothing is open, so closing reports FT_OK.
        return 0;
    }

    internal static unsafe int CloseHandle(void* handle)
    {
        return Kernel32.CloseHandle((IntPtr)handle) ? 1 : 0;
    }
}
