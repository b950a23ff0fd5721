/*
 * Holds device-driver control codes as static readonly fields, so callers read them at run time
 * rather than compiling the values in. The Spie codes are typed int, and the PCI and WBDIF codes
 * are typed uint.
 */
namespace NativeDefinitions
{
    public class DeviceDriverControlCodes
    {
        public static readonly int SpieID = 2252856;
        public static readonly int SpieLSRQSet = 2269200;
        public static readonly int SpieLSRQWait = 2252815;
        public static readonly uint Agilent_Pci_Ioctrl_Interrupt_Signal = 2252820;
        public static readonly uint Agilent_Pci_Ioctrl_WBDIF_Bind = 2271256;
        public static readonly uint Agilent_Pci_Ioctrl_Clear_Interrupts = 2252824;
        public static readonly uint Agilent_Pci_Ioctrl_Dma_Channel = 2269208;
        public static readonly uint Feldspar_Wbdif_Ioctrl_Get_Iob_Message = 2254884;
        public static readonly uint Feldspar_Wbdif_Ioctrl_Num_Read = 2254888;
    }
}
