/*
 * Groups control values by use. IoRegisterCtrl, CRFSSerialRegisterType and CRFSSerialStreamState
 * take 0–2. CRFSSerial8, CRFSSerial16, CRFSSerial32, CRFSPresto and CRFSPresto64 form a separate
 * 0–4 sequence.
 */
namespace NativeDefinitions
{
    public static class GlobalControlCodes
    {

        public static readonly int IoRegisterCtrl = 0; 

        public static readonly int CRFSSerialRegisterType = 1; 

        public static readonly int CRFSSerialStreamState = 2; 

        public static readonly int CRFSSerial8 = 0;
 
        public static readonly int CRFSSerial16 = 1;

        public static readonly int CRFSSerial32 = 2; 

        public static readonly int CRFSPresto = 3; 

        public static readonly int CRFSPresto64 = 4; 

        /// <summary>
        /// GetShadowVal has the same value, 3, as CRFSPresto. A value is therefore only meaningful
        /// within its own group.
        /// </summary>
        public static readonly int GetShadowVal = 3; 
 
        public static readonly int IlbBufferEnable = 218365953; 

        public static readonly int IlbBufferDisable = 218365954; 

        public static readonly int IlbBufferQuery = 218365955; 

        public static readonly int AbortIoCtrl = 364642305; 
    }
}
