/*
 * Mirrors standard Win32 values used to open a device file and to interpret the results of
 * overlapped I/O.
 */
namespace NativeDefinitions
{
    public static class Win32ApiConstants
    {
        public static readonly int Error_Success = 0; 
        public static readonly int Infinite = -1; 
        public static readonly uint Generic_Read = 0x80000000;
        public static readonly uint Generic_Write = 0x40000000;
        public static readonly uint File_Share_Read = 0x00000001;
        public static readonly uint File_Share_Write =0x00000002;
        public static readonly uint Open_Existing = 0x00000003;
        /// <summary>
        /// This has the same value as Generic_Write, which causes no clash because the two are
        /// passed as different CreateFile arguments.
        /// </summary>
        public static readonly uint File_Flag_Overlapped = 0x40000000;
        public static readonly uint File_Attribute_Normal = 0x00000080;

        /// <summary>
        /// ERROR_IO_PENDING means an overlapped call is still in progress. ERROR_IO_INCOMPLETE
        /// comes from polling it before it completes.
        /// </summary>
        public static readonly uint Error_Io_Pending = 997;
        public static readonly uint Error_Io_Incomplete = 996;
        public static readonly int Error_Operation_Aborted = 995;
    }
}
