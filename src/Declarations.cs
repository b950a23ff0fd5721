// Native types that the ported code names without a namespace, only through pointers.
internal struct AD5232Info { }
/// <summary>
/// Like every struct here it has no fields, so its size is 1 byte and a pointer to it carries an
/// address but no readable members.
/// </summary>
internal struct AD5232PotEepromAddress { }
internal struct AD5232VirtualEepromAddress { }
internal struct AD9954Address { }
internal struct ADF4350Spartan6RegAIFPacketAddress { }
internal struct ADF4360Spartan6RegAIFPacketAddress { }
internal struct AddressIterator { }
internal struct AlignBlock32 { }
internal struct AllocatorIterator { }
internal struct AnchorBlock32 { }
internal struct ArrayBlock32 { }
internal struct BusSyncAddress { }
internal struct BusWaitAddress { }
internal struct ControlLatchIterator { }
internal struct DS1722Address { }
internal struct DataStreamRamAddress { }
internal struct HandleBlock32 { }
internal struct HashBlock32 { }
internal struct I2CbusAD7747Address { }
internal struct IviDeviceBuilder { }
internal struct KeyBlock32 { }
internal struct LTC1861Address { }
internal struct LongAllocatorBase { }
internal struct LongIterator { }
internal struct LongLongAllocatorBase { }
internal struct LongLongIterator { }
internal struct LongLongPack { }
internal struct LongLongReverseIterator { }
internal struct LongPack { }
internal struct LongReverseIterator { }
/// <summary>
/// The numbered native structs are empty as well; nothing can be read or written through them.
/// </summary>
internal struct NativeStructEight { }
internal struct NativeStructEighteen { }
internal struct NativeStructFifteen { }
internal struct NativeStructNine { }
/// <summary>
/// The allocator structs are empty too, so they can only be passed along by pointer.
/// </summary>
internal struct ControlLatchPointerAllocator { }
internal struct EepromLatchPointerAllocator { }
internal struct Ft4232hChannelMapEntryAllocator { }
internal struct UshortAllocator { }
internal struct NativeStructTen { }
internal struct UlongAllocator { }
internal struct LongLongPackAllocator { }
internal struct LongPackAllocator { }
internal struct NativeStructTwentyOne { }
internal struct WordPackAllocator { }
internal struct DataPacketAllocator { }
internal struct ParenAddress { }
internal struct PciNTBDeviceMapper { }
internal struct PrestoAddress { }
internal struct PrestoFreqAddress { }
internal struct RegSb2Address { }
internal struct SRQnQueueAddress { }
internal struct SRQnQueueRamAddress { }
internal struct SafeStateAddress { }
internal struct Sb2CompoundAddress { }
internal struct Sb2DownloadArrayAddress { }
internal struct Sb2NonStdAddress { }
internal struct Spie8254CounterAddress { }
internal struct StartParseState { }
/// <summary>
/// TimeTypes serves only as an enclosing scope, so its two empty members are named
/// TimeTypes.FloatSeconds and TimeTypes.TimeType.
/// </summary>
internal struct TimeTypes
{
    internal struct FloatSeconds { }
    internal struct TimeType { }
}
internal struct TimerBlock32 { }
internal struct TokenBlock32 { }
internal struct UlongIterator { }
internal struct UsbDeviceFinder { }
internal struct ValueBlock32 { }
internal struct VersionBlock32 { }
internal struct WordAllocatorBase { }
internal struct WordAllocatorOwner { }
internal struct WordIterator { }
internal struct WordPack { }
internal struct WordReverseIterator { }
internal struct XilinxConfigEepromVirtualAddress { }
/// <summary>
/// Empty, so a value of it holds nothing; default and new give the same value.
/// </summary>
internal struct gcroot { }
internal struct hm { }
internal struct qe { }
internal struct qf { }
internal struct qg { }
internal struct qi { }
internal struct qk { }
internal struct qm { }
internal struct qn { }
internal struct qo { }
/// <summary>
/// Holds only an empty nested struct, named qs._Node from outside.
/// </summary>
internal struct qs
{
    internal struct _Node { }
}
internal struct qt { }
internal struct qu { }
internal struct qv { }
internal struct qw { }
internal struct qx { }
internal struct qy { }
internal struct qz { }
internal struct ra { }
/// <summary>
/// Holds only an empty nested struct, named rb._Node from outside.
/// </summary>
internal struct rb
{
    internal struct _Node { }
}
internal struct rc { }
internal struct rd { }
internal struct re { }
internal struct rf { }
internal struct rg { }
internal struct rh { }
internal struct rl { }
internal struct sh { }
internal struct si { }
internal struct sj { }
internal struct sl { }
internal struct sm { }
internal struct so { }
internal struct sp { }
/// <summary>
/// Holds only an empty nested struct, named sw._Node from outside.
/// </summary>
internal struct sw
{
    internal struct _Node { }
}
internal struct sx { }
internal struct te { }
internal struct tf { }
internal struct tg { }
internal struct uu { }
internal struct uv { }
internal struct uw { }
internal struct vk { }
