/*
 * Numeric I/O operation codes grouped by range. TimeToClocks is 1 and the TMS transmits are 17–18.
 * The byte calculations are 33–35 and the buffer operations 36–41.
 */
namespace NativeDefinitions
{
    public static class IoControlCodes
    {
        public static readonly int TimeToClocks = 1; 
        public static readonly int TransmitTmsData = 17; 
        public static readonly int TransmitTmsDataWait = 18; 
        public static readonly int CalculateTmsBytes = 33; 
        public static readonly int CalculateTdiBytes = 34; 
        public static readonly int CalculateIoBytes = 35; 
        public static readonly int AllocateIoBuffer = 36; 
        public static readonly int BufferTmsData = 37; 
        public static readonly int BufferTdiData = 38; 
        public static readonly int BufferWriteData = 39; 
        public static readonly int WriteBuffer = 40; 
        public static readonly int FreeBuffer = 41;
    }
}
