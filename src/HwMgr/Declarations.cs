// Native HwMgr types that the ported code names only through pointers; the ones the wrappers read have files of their own.
namespace HwMgr
{
    /// <summary>
    /// Declared inside HwMgr, so code outside the namespace names it HwMgr.ADS1258ChannelAddress,
    /// as Module1 does with its HwMgr types.
    /// </summary>
    internal struct ADS1258ChannelAddress { }
    internal struct ADS1258ChannelReadAddress { }
    /// <summary>
    /// The parse state structs are empty like the rest, so only their names and addresses can be
    /// passed around.
    /// </summary>
    internal struct AIF255AD9510Spartan6RegParseState { }
    internal struct AIF255AD9518Spartan6RegParseState { }
    internal struct AIF255ADF4350Spartan6RegParseState { }
    internal struct AIF255ADF4360Spartan6RegParseState { }
    internal struct AIF255Spartan6RegisterParseState { }
    internal struct AIF255V6RegisterParseState { }
    internal struct AT45DB642DEepromAddress { }
    /// <summary>
    /// Holds only an empty nested struct, named HwMgr.Address._dataPacket from outside.
    /// </summary>
    internal struct Address
    {
        internal struct _dataPacket { }
    }
    internal struct AddressHandle { }
    internal struct AddressParseState { }
    internal struct AddressRegistry { }
    internal struct CRFSPCI16AddressParseState { }
    internal struct CRFSPCI8AddressParseState { }
    internal struct CRFSPCIPresto64AddressParseState { }
    internal struct CRFSPCIPrestoAddressParseState { }
    internal struct ControlLatch { }
    internal struct CritSecLock { }
    internal struct CritSecScopedLock { }
    internal struct DeviceBuilder { }
    internal struct DeviceRegistry { }
    internal struct DeviceString { }
    internal struct EeHeaderAccessInfo { }
    /// <summary>
    /// Besides being an empty struct it nests an enum with one member.
    /// </summary>
    internal struct EepromAddress
    {
        /// <summary>
        /// cmd_ok is the only member and has the value 0, so default(Status) is cmd_ok.
        /// </summary>
        internal enum Status { cmd_ok }
    }
    internal struct EepromLatch { }
    internal struct EepromM24AA16 { }
    internal struct EepromM24C32 { }
    internal struct EepromSPD { }
    /// <summary>
    /// Holds two empty nested structs, named FT4232hDeviceFinder._FT4232hChannelInfo and
    /// FT4232hDeviceFinder._FT4232hDeviceInfo from outside.
    /// </summary>
    internal struct FT4232hDeviceFinder
    {
        internal struct _FT4232hChannelInfo { }
        internal struct _FT4232hDeviceInfo { }
    }
    internal struct FT4232hHeaderEepromAddress { }
    internal struct FT4232hToSpiAddress { }
    internal struct FT4232hToXilinxSpiStreamAddressParseState { }
    internal struct FT4232hToXilinxSpiToAD7888AddressParseState { }
    internal struct FT4232hVendorIdProductIdAddressParseState { }
    /// <summary>
    /// The four flag structs are empty, so none of them carries a value.
    /// </summary>
    internal struct FlagEight { }
    internal struct FlagFour { }
    internal struct FlagOne { }
    internal struct FlagTwo { }
    internal struct FtdiHeaderExtensionTable { }
    internal struct FtdiUsbDeviceInfo { }
    internal struct FtdiUsbToXilinxSpiAT45DB642DEepromAddress { }
    internal struct HdwInfo { }
    internal struct I2CbusAD7417Address { }
    internal struct I2CbusM24AA16EepromAddress { }
    internal struct I2CbusM24C32EepromAddress { }
    internal struct I2CbusM24C512EepromAddress { }
    internal struct I2CbusMaster { }
    internal struct I2CbusMasterILB { }
    internal struct I2CbusMasterPCI { }
    internal struct I2CbusSPDEepromAddress { }
    internal struct IviDeviceInfo { }
    internal struct JumboRamAddress { }
    internal struct LatchBase { }
    internal struct LatchRegistry { }
    internal struct ParenFreqAddress { }
    internal struct ParseState { }
    internal struct PassThruDataStreamAddressHandle { }
    internal struct PciDeviceAddressHelper { }
    /// <summary>
    /// Empty here, so a pointer of this type exposes no fields to read.
    /// </summary>
    internal struct PciDeviceInfo { }
    internal struct PciDeviceString { }
    internal struct PciDirectEepromAddress { }
    internal struct PciDirectEepromAddressParseState { }
    internal struct PciMarkerParseState { }
    internal struct PciNonTransparentBridgeEepromAddress { }
    internal struct PciNonTransparentBridgeEepromAddressParseState { }
    internal struct PhysicalDeviceFactory { }
    internal struct RegionParseState { }
    internal struct ResizeDataStreamAddressHandle { }
    /// <summary>
    /// Holds only an empty nested struct, named SerialAddressBufferMgr._IoCtrlStruct from outside.
    /// </summary>
    internal struct SerialAddressBufferMgr
    {
        internal struct _IoCtrlStruct { }
    }
    internal struct SerialDeviceBuilder { }
    internal struct SerialDeviceInfo { }
    internal struct UsbDeviceInfo { }
    internal struct UsbPreampAdminAddress { }
    internal struct UsbPreampDetVAddress { }
    /// <summary>
    /// Holds only an empty nested struct, named UsbPreampEepromAddress.BlockParams from outside.
    /// </summary>
    internal struct UsbPreampEepromAddress
    {
        internal struct BlockParams { }
    }
    internal struct UsbPreampErrorAddress { }
    internal struct UsbPreampFwRevAddress { }
    internal struct UsbPreampLedAddress { }
    internal struct UsbPreampMaxEntryAddress { }
    internal struct UsbPreampOverloadAddress { }
    internal struct UsbPreampOverloadEventAddress { }
    internal struct UsbPreampResetAddress { }
    internal struct UsbPreampTempAddress { }
    internal struct UsbScanner { }
    /// <summary>
    /// The short-named structs from here to the end of the namespace are empty as well.
    /// </summary>
    internal struct agt { }
    internal struct agu { }
    internal struct agv { }
    internal struct agw { }
    internal struct agx { }
    internal struct agy { }
    internal struct agz { }
    internal struct aha { }
}
