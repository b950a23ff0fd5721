namespace HwMgr
{
    /// <summary>
    /// One device of the hardware description file, opened as \\.\{name}{suffix}. The CRFS and
    /// NTB devices begin with it, so a device pointer is also theirs.
    /// </summary>
    internal unsafe struct DeviceInfo
    {
        internal void* handle;
        internal char* name;
        internal char* suffix;
        internal DeviceInfo* next;
    }

    /// <summary>
    /// The header of a register or EEPROM request. The data goes in the request's second buffer:
    /// count elements of the width that kind names, from address in bank.
    /// </summary>
    internal struct RegisterRequest
    {
        /// <summary>
        /// Banks 0 to 255 are the register bytes of each assembly id; this one is the EEPROM.
        /// </summary>
        internal const int EepromBank = 256;

        internal int control;
        internal int kind;
        internal uint address;
        internal uint count;
        internal int bank;
    }

    /// <summary>
    /// Asks how many bytes wait on a channel, waiting up to timeout for wanted bytes unless the
    /// abort event is signalled or the board is told to abort.
    /// </summary>
    internal unsafe struct ChannelWaitRequest
    {
        internal int channel;
        internal uint wanted;
        internal uint timeout;
        internal void* abortHandle;
    }
}
