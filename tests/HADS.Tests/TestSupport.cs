using System;
using System.Collections.Generic;
using System.Diagnostics;
using HADS;
using NativeDefinitions;
using Xunit;

// The native manager and the simulated boards are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HADS.Tests
{
    internal sealed class TestHardwareManager : HardwareManagerWrapper
    {
        public TestHardwareManager() : base("hardware.xml") { }
    }

    /// <summary>
    /// Starts the manager from the tests' hardware description file for each test and releases it
    /// after.
    /// </summary>
    public abstract class ManagerTest : IDisposable
    {
        private readonly TestHardwareManager manager = new TestHardwareManager();

        protected static IntPtr Device(string name, string suffix)
        {
            return HardwareManagerWrapper.GetDeviceExtensionPointer(name, suffix);
        }

        protected static IntPtr OpenChannelFile(string path)
        {
            return Kernel32.CreateFile(path, Win32ApiConstants.Generic_Read | Win32ApiConstants.Generic_Write, 0, IntPtr.Zero, Win32ApiConstants.Open_Existing, 0, IntPtr.Zero);
        }

        public void Dispose()
        {
            manager.Dispose();
        }
    }

    /// <summary>
    /// Collects what is traced while it is attached.
    /// </summary>
    internal sealed class TraceRecorder : TraceListener
    {
        public readonly List<string> Lines = new List<string>();

        public TraceRecorder()
        {
            Trace.Listeners.Add(this);
        }

        public override void Write(string message) { lock (Lines) Lines.Add(message); }

        public override void WriteLine(string message) { lock (Lines) Lines.Add(message); }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }
}
