using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Reflection;
using System.Security;
using System.Diagnostics;
using System.Threading;
using std;

/// <summary>
/// Module for Non-Member Functions 
/// </summary>
internal partial class Module1 {

    /// <summary>
    /// Takes the exit-list lock unconditionally. Every call must be balanced by ExitExitListLock on
    /// the same thread, or Monitor.Exit throws.
    /// </summary>
    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void EnterExitListLock() {
        Monitor.Enter(Module1.GetExitListLock());
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static void ExitExitListLock() {
        // Monitor.Exit throws SynchronizationLockException when the current thread does not hold
        // the lock on the GetExitListLock() object.
        Monitor.Exit(Module1.GetExitListLock());
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterExitListLock() {
        // The lock is taken only when IsExitListLockInitialized() reports true. Pair this with
        // TryExitExitListLock so that entering and exiting use the same check.
        bool entered = false;
        if (Module1.IsExitListLockInitialized()) {
            Module1.EnterExitListLock();
            entered = true;
        }
        return entered;
    }

    [SecurityCritical()]
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough()]
    internal static bool TryExitExitListLock() {
        // This mirrors TryEnterExitListLock. It releases the lock only under the same
        // IsExitListLockInitialized() condition that acquired it.
        bool exited = false;
        if (Module1.IsExitListLockInitialized()) {
            Module1.ExitExitListLock();
            exited = true;
        }
        return exited;
    }

    [SecurityCritical()]
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough()]
    internal static bool IsExitListReady() {
        // InitializeExitListLock() runs before the readiness check, so it runs on every call, even
        // when the answer is false.
        Module1.InitializeExitListLock();
        return Module1.IsExitListLockInitialized();
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static void ResetExitListState() {
        Module1.UninitializeExitListLock();
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static unsafe int _initatexit_m() {
        // Returns 1 only when the list was set up; otherwise it returns 0 and leaves
        // __onexitbegin_m, __onexitend_m and __exit_list_size unchanged.
        bool expected = true;
        int result = 0;
        if (Module1.IsExitListReady() == expected) {
            // 256 bytes hold the 32 entries recorded in __exit_list_size at 8 bytes each. The begin
            // and end pointers both start at the encoded block, so the list starts empty.
            System.IntPtr buffer = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_m = (delegate*<void>*)Module1.EncodePointer(buffer.ToPointer());
            Module1.__onexitend_m = Module1.__onexitbegin_m;
            Module1.__exit_list_size = 32ul;
            result = 1;
        }
        return result;
    }

    [SecurityCritical()]
    [DebuggerStepThrough()]
    internal static unsafe int _initatexit_app_domain() {
        // Unlike _initatexit_m, this always returns 1, even when the list is not ready and nothing
        // was allocated.
        bool expected = true;
        if (Module1.IsExitListReady() == expected) {
            // Same layout as the module list: 32 entries of 8 bytes in 256 bytes. Begin equals
            // end, which marks the list as empty.
            System.IntPtr buffer = Marshal.AllocHGlobal(256);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer((void*)buffer);
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    [DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        // The handle comes from Module1, so tokens resolve against this library's module only.
        return typeof(Module1).Module.ModuleHandle;
    }

    [DebuggerStepThrough()]
    [SecurityCritical()]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)(void*)functionPointer;
    }
}
