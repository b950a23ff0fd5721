// Stand-in for the Windows kernel32 calls that a driver client makes (CreateFile, DeviceIoControl,
// ReadFile, WriteFile, CloseHandle, events and mutexes), over simulated instrument boards. Each
// \\.\ path is a board, made on its first open and shared by later opens. A board keeps what it is
// sent and answers from it:
// - register requests (the serial write 2252808 and read 2269188 codes): a RegisterRequest header
//   in the first buffer, the data in the second; banks 0..255 are register bytes per assembly id,
//   RegisterRequest.EepromBank is the EEPROM;
// - data: WriteFile appends to the receive FIFO of the channel in the overlapped offset (channel 0
//   without one), ReadFile takes what is there; Feldspar_Wbdif_Ioctrl_Num_Read waits for bytes;
// - SpieID answers with the board's path, Agilent_Pci_Ioctrl_Interrupt_Signal keeps the IOB message
//   (FeldsparIOBReset empties the channels), Agilent_Pci_Ioctrl_WBDIF_Bind empties the channels, and
//   AbortIoCtrl wakes every waiting request, which then fails.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using HADS;
using NativeDefinitions;

/// <summary>
/// In this stub CreateFile accepts only \\.\ paths opened with OPEN_EXISTING, and it opens a path
/// that names no device as a new empty board. Windows CreateFile also opens ordinary files and
/// fails on a device that does not exist. Access, share mode and flags are ignored here.
/// </summary>
public static class Kernel32
{
    public const uint WaitObject0 = 0;
    public const uint WaitTimeout = 0x102;
    
    public const int EepromSize = 4096;

    private sealed class Board
    {
        internal readonly string path;
        internal readonly Dictionary<(int, uint), byte> registers = new Dictionary<(int, uint), byte>();
        internal readonly byte[] eeprom = new byte[EepromSize];
        internal readonly Dictionary<int, Queue<byte>> channels = new Dictionary<int, Queue<byte>>();
        internal uint lastIobMessage;
        internal int aborts;

        internal Board(string path)
        {
            this.path = path;
        }

        internal Queue<byte> Channel(int channel)
        {
            if (!channels.TryGetValue(channel, out Queue<byte> fifo))
                channels[channel] = fifo = new Queue<byte>();
            return fifo;
        }
    }

    private static readonly Dictionary<string, Board> boards = new Dictionary<string, Board>();
    private static readonly Dictionary<long, object> handles = new Dictionary<long, object>();
    private static long nextHandle = 0x100;

    private static IntPtr AddHandle(object target)
    {
        lock (handles)
        {
            nextHandle += 4;
            handles[nextHandle] = target;
            return (IntPtr)nextHandle;
        }
    }

    private static T Lookup<T>(IntPtr handle) where T : class
    {
        lock (handles)
        {
            return handles.TryGetValue(handle, out object target) ? target as T : null;
        }
    }

    public static IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile)
    {
        if (fileName == null || !fileName.StartsWith(@"\\.\") || creationDisposition != Win32ApiConstants.Open_Existing)
            return (IntPtr)(-1);
        Board board;
        lock (boards)
        {
            if (!boards.TryGetValue(fileName, out board))
                boards[fileName] = board = new Board(fileName);
        }
        return AddHandle(board);
    }

    public static bool CloseHandle(IntPtr handle)
    {
        lock (handles)
        {
            if (!handles.Remove(handle, out object target))
                return false;
            (target as WaitHandle)?.Dispose();
            return true;
        }
    }

    /// <summary>
    /// The name is ignored in this stub, so two calls never share an event, unlike Windows, where a
    /// second CreateEvent with the same name opens the existing event.
    /// </summary>
    public static IntPtr CreateEvent(IntPtr securityAttributes, bool manualReset, bool initialState, string name)
    {
        return AddHandle(new EventWaitHandle(initialState, manualReset ? EventResetMode.ManualReset : EventResetMode.AutoReset));
    }

    public static bool SetEvent(IntPtr handle)
    {
        EventWaitHandle waitHandle = Lookup<EventWaitHandle>(handle);
        return waitHandle != null && waitHandle.Set();
    }

    /// <summary>
    /// As in CreateEvent, the name is ignored here, so named mutexes are never shared as they are
    /// in Windows.
    /// </summary>
    public static IntPtr CreateMutex(IntPtr securityAttributes, bool initialOwner, string name)
    {
        return AddHandle(new Mutex(initialOwner));
    }

    public static bool ReleaseMutex(IntPtr handle)
    {
        Mutex mutex = Lookup<Mutex>(handle);
        if (mutex == null)
            return false;
        try
        {
            mutex.ReleaseMutex();
            return true;
        }
        catch (ApplicationException)
        {
            return false;
        }
    }

    public static uint WaitForSingleObject(IntPtr handle, uint milliseconds)
    {
        WaitHandle waitHandle = Lookup<WaitHandle>(handle);
        if (waitHandle == null)
            return 0xFFFFFFFF;
        // An abandoned mutex makes Mutex.WaitOne throw AbandonedMutexException here, where Windows
        // returns WAIT_ABANDONED.
        return waitHandle.WaitOne(milliseconds == uint.MaxValue ? Timeout.Infinite : (int)milliseconds) ? WaitObject0 : WaitTimeout;
    }

    /// <summary>
    /// The overlapped argument is ignored and each request is finished before this returns. In
    /// Windows, a request on a handle opened for overlapped I/O may instead return FALSE with
    /// ERROR_IO_PENDING.
    /// </summary>
    public static unsafe bool DeviceIoControl(IntPtr device, uint ioControlCode, void* inBuffer, uint inBufferSize, void* outBuffer, uint outBufferSize, uint* bytesReturned, NativeOverlapped* overlapped)
    {
        Board board = Lookup<Board>(device);
        if (board == null)
            return false;
        uint returned = 0;
        bool done;
        lock (board)
        {
            if (ioControlCode == 2252808u || ioControlCode == 2269188u)
                done = RegisterRequest(board, ioControlCode == 2252808u, (HwMgr.RegisterRequest*)inBuffer, inBufferSize, (byte*)outBuffer, outBufferSize, ref returned);
            else if (ioControlCode == (uint)GlobalControlCodes.AbortIoCtrl)
            {
                board.aborts++;
                Monitor.PulseAll(board);
                done = true;
            }
            else if (ioControlCode == (uint)DeviceDriverControlCodes.SpieID)
            {
                for (; returned < outBufferSize / 2 && returned < board.path.Length; returned++)
                    ((char*)outBuffer)[returned] = board.path[(int)returned];
                returned *= 2;
                done = returned > 0;
            }
            else if (ioControlCode == DeviceDriverControlCodes.Feldspar_Wbdif_Ioctrl_Num_Read)
                done = WaitForBytes(board, (HwMgr.ChannelWaitRequest*)inBuffer, (uint*)outBuffer, ref returned);
            else if (ioControlCode == DeviceDriverControlCodes.Agilent_Pci_Ioctrl_Interrupt_Signal && inBufferSize >= 4)
            {
                board.lastIobMessage = *(uint*)inBuffer;
                if (board.lastIobMessage == NonTransparentBridgeDeviceInfoWrapper.FeldsparIOBReset)
                    board.channels.Clear();
                done = true;
            }
            else if (ioControlCode == DeviceDriverControlCodes.Agilent_Pci_Ioctrl_WBDIF_Bind)
            {
                board.channels.Clear();
                done = true;
            }
            else
                done = false;
        }
        if (bytesReturned != null)
            *bytesReturned = returned;
        return done;
    }

    private static unsafe bool RegisterRequest(Board board, bool write, HwMgr.RegisterRequest* request, uint requestSize, byte* data, uint dataSize, ref uint returned)
    {
        if (request == null || requestSize < sizeof(HwMgr.RegisterRequest) || request->control != GlobalControlCodes.IoRegisterCtrl)
            return false;
        int width = request->kind == GlobalControlCodes.CRFSSerial8 ? 1
            : request->kind == GlobalControlCodes.CRFSSerial16 ? 2
            : request->kind == GlobalControlCodes.CRFSSerial32 || request->kind == GlobalControlCodes.CRFSPresto ? 4
            : request->kind == GlobalControlCodes.CRFSPresto64 ? 8 : 0;
        ulong length = (ulong)width * request->count;
        if (width == 0 || length > dataSize || request->bank < 0 || request->bank > HwMgr.RegisterRequest.EepromBank)
            return false;
        if (request->bank == HwMgr.RegisterRequest.EepromBank && request->address + length > (ulong)board.eeprom.Length)
            return false;
        for (uint i = 0; i < length; i++)
        {
            uint address = request->address + i;
            if (request->bank == HwMgr.RegisterRequest.EepromBank && write)
                board.eeprom[address] = data[i];
            else if (request->bank == HwMgr.RegisterRequest.EepromBank)
                data[i] = board.eeprom[address];
            else if (write)
                board.registers[(request->bank, address)] = data[i];
            else
                data[i] = board.registers.TryGetValue((request->bank, address), out byte value) ? value : (byte)0;
        }
        returned = write ? 0 : (uint)length;
        return true;
    }

    private static unsafe bool WaitForBytes(Board board, HwMgr.ChannelWaitRequest* request, uint* available, ref uint returned)
    {
        if (request == null || available == null)
            return false;
        int aborts = board.aborts;
        EventWaitHandle abort = request->abortHandle == null ? null : Lookup<EventWaitHandle>((IntPtr)request->abortHandle);
        Stopwatch clock = Stopwatch.StartNew();
        while (board.aborts == aborts && (abort == null || !abort.WaitOne(0)))
        {
            uint count = (uint)board.Channel(request->channel).Count;
            if (count >= request->wanted || clock.ElapsedMilliseconds >= request->timeout)
            {
                *available = count;
                returned = 4;
                return true;
            }
            Monitor.Wait(board, 10);
        }
        return false;
    }

    /// <summary>
    /// Here the overlapped offset picks a channel, not a byte position as in Windows, and the read
    /// never waits: an empty channel gives true with zero bytes.
    /// </summary>
    public static unsafe bool ReadFile(IntPtr file, void* buffer, uint numberOfBytesToRead, uint* numberOfBytesRead, NativeOverlapped* overlapped)
    {
        Board board = Lookup<Board>(file);
        if (board == null)
            return false;
        uint read = 0;
        lock (board)
        {
            Queue<byte> fifo = board.Channel(overlapped == null ? 0 : overlapped->OffsetLow);
            for (; read < numberOfBytesToRead && fifo.Count > 0; read++)
                ((byte*)buffer)[read] = fifo.Dequeue();
        }
        if (numberOfBytesRead != null)
            *numberOfBytesRead = read;
        return true;
    }

    public static unsafe bool WriteFile(IntPtr file, void* buffer, uint numberOfBytesToWrite, uint* numberOfBytesWritten, NativeOverlapped* overlapped)
    {
        Board board = Lookup<Board>(file);
        if (board == null)
            return false;
        lock (board)
        {
            Queue<byte> fifo = board.Channel(overlapped == null ? 0 : overlapped->OffsetLow);
            for (uint i = 0; i < numberOfBytesToWrite; i++)
                fifo.Enqueue(((byte*)buffer)[i]);
            Monitor.PulseAll(board);
        }
        if (numberOfBytesWritten != null)
            *numberOfBytesWritten = numberOfBytesToWrite;
        return true;
    }
}
