// Native std types that the ported code names only through pointers; none of them carries data here.
namespace std
{
    /// <summary>
    /// FindAmsNode takes a pointer to this type as its lookup key. Like every struct here it is
    /// empty, so C# gives it a sizeof of 1 and pointer arithmetic on it counts single bytes.
    /// </summary>
    internal struct ByteBuffer { }
    internal struct CursorWrapper { }
    internal struct DeviceInfoIterator { }
    internal struct EepromCursor { }
    internal struct EepromIteratorBase { }
    internal struct EepromReleaser { }
    internal struct ElementEnd { }
    internal struct EntryBlock32 { }
    internal struct IndexBlock32 { }
    internal struct InsertKey { }
    /// <summary>
    /// LinkMapNode writes its node value through a ulong cast of this pointer. The caller's storage
    /// behind it must therefore hold at least 8 bytes, even though the struct itself is 1 byte.
    /// </summary>
    internal struct InsertResult { }
    internal struct KeyCompare { }
    /// <summary>
    /// BuildInsertKeyNode, BuildValueRefNode and BuildAieNode take this allocator and return node
    /// handles as ulong. Each returns 0, so callers must treat 0 as "no node built".
    /// </summary>
    internal struct ListAllocator { }
    internal struct ListBase
    {
        /// <summary>
        /// FindMapNode returns a null pointer of this type, so every caller has to handle a lookup
        /// that finds nothing.
        /// </summary>
        internal struct _Node { }
    }
    internal struct ListCursor { }
    internal struct ListHead { }
    internal struct MapBase { }
    internal struct MapIterator { }
    /// <summary>
    /// CopyOxRangeToDestinationTagged copies elements of this name as 8-byte slots through long
    /// pointers. It steps a fixed 8 bytes rather than sizeof: copying 3 elements covers 24 bytes
    /// and returns the destination advanced by 24 bytes.
    /// </summary>
    internal struct NativeBuilderIterator { }
    internal struct NativeCharBuffer { }
    internal struct HdwInfoPointerVectorIterator { }
    internal struct HdwInfoPointerVectorConstIterator { }
    internal struct NativeInputStream { }
    internal struct StringVectorIterator { }
    internal struct StringVectorConstIterator { }
    internal struct NativeOpenModeFlags { }
    internal struct NativeOperationPointer { }
    internal struct DeviceBuilderVectorConstIterator { }
    internal struct NativeOutputStream { }
    internal struct BuilderIteratorVectorIterator { }
    internal struct BuilderIteratorVectorConstIterator { }
    internal struct NativePlIterator { }
    internal struct NativePmIterator { }
    internal struct NativePnIterator { }
    internal struct NativePoIterator { }
    internal struct NativeQcIterator { }
    internal struct NativeStringBase { }
    internal struct NativeStringOperand { }
    internal struct NativeStringResult { }
    internal struct SerialDeviceBuilderPointerAllocator { }
    internal struct IviDeviceInfoPointerAllocator { }
    internal struct PciDeviceInfoPointerAllocator { }
    internal struct EepromAddressPointerAllocator { }
    internal struct HdwInfoPointerAllocator { }
    internal struct BuilderIteratorAllocator { }
    internal struct NativeStructThirteen { }
    internal struct DeviceBuilderPointerAllocator { }
    internal struct SerialDeviceInfoPointerAllocator { }
    internal struct AddressPointerAllocator { }
    internal struct NodeAllocator { }
    internal struct OffsetBlock32 { }
    internal struct OutputBlock32 { }
    internal struct OverlayBlock32 { }
    internal struct OwnerBlock32 { }
    internal struct PathBlock32 { }
    internal struct PayloadBlock32 { }
    internal struct RangeBase { }
    internal struct StateBlock32 { }
    internal struct ValueRef { }
    internal struct ValueWrapper { }
    internal struct VectorProxy { }
    internal struct _Bool_struct { }
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    internal struct _Exception_ptr { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    /// <summary>
    /// This is passed by value as the last argument of the Copy and UninitializedCopy tagged
    /// methods. No body reads it, so a default value is enough.
    /// </summary>
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct abl { }
    internal struct abm { }
    /// <summary>
    /// FindAbnNode returns its result as a long, always 0 here. LinkAbnNode takes a ulong position
    /// and a bool flag for this tree.
    /// </summary>
    internal struct abn { }
    internal struct abo { }
    internal struct abp { }
    internal struct abt
    {
        internal struct _Node { }
    }
    internal struct abu { }
    internal struct abv { }
    internal struct abw { }
    internal struct abx { }
    internal struct adb { }
    internal struct adc { }
    internal struct ade { }
    internal struct adf { }
    internal struct adj
    {
        /// <summary>
        /// BuildUshortNode returns a null pointer of this node type for any ushort value.
        /// </summary>
        internal struct _Node { }
    }
    internal struct adk { }
    internal struct adl { }
    internal struct adm { }
    internal struct adn { }
    internal struct ado { }
    internal struct aem { }
    internal struct aen { }
    internal struct aeo { }
    internal struct aep { }
    internal struct aer { }
    internal struct aes
    {
        internal struct _Node { }
    }
    internal struct aet { }
    internal struct aeu { }
    internal struct aev { }
    internal struct aew
    {
        internal struct _Node { }
    }
    internal struct aex { }
    internal struct aey { }
    internal struct aez { }
    internal struct afa { }
    internal struct afe { }
    internal struct aff { }
    internal struct afg { }
    internal struct afh { }
    internal struct afi { }
    internal struct afj { }
    internal struct afm { }
    internal struct afn { }
    internal struct afo { }
    internal struct afp { }
    internal struct afq { }
    internal struct afr { }
    internal struct afv { }
    internal struct afw
    {
        /// <summary>
        /// BuildAfhNode returns a null pointer of this type. LinkAfmNode is the method that accepts
        /// such a node.
        /// </summary>
        internal struct _Node { }
    }
    /// <summary>
    /// LookupAfoKey stores a 0 long through a cast of this pointer, so the caller's result storage
    /// needs 8 bytes.
    /// </summary>
    internal struct aga { }
    internal struct agb
    {
        /// <summary>
        /// BuildAfiNode returns null for this node type. LinkAfoNode takes such a node together
        /// with the bool _Leftish flag.
        /// </summary>
        internal struct _Node { }
    }
    internal struct agc { }
    internal struct agd { }
    internal struct age { }
    internal struct agf { }
    internal struct agg { }
    internal struct agh { }
    internal struct agi { }
    internal struct agj { }
    internal struct agk { }
    internal struct aic { }
    internal struct aid { }
    internal struct aie { }
    internal struct aiz { }
    internal struct aja { }
    internal struct ajb { }
    internal struct ajc { }
    internal struct amo { }
    internal struct amp { }
    internal struct amq { }
    internal struct ams { }
    internal struct amt { }
    internal struct amu { }
    internal struct amy { }
    internal struct amz
    {
        /// <summary>
        /// FindAmsNode returns a null pointer of this type whatever std.ByteBuffer key it is given.
        /// </summary>
        internal struct _Node { }
    }
    internal struct ana { }
    internal struct anb { }
    internal struct anc { }
    internal struct ane { }
    internal struct anh { }
    internal struct bidirectional_iterator_tag { }
    internal struct da { }
    internal struct dk { }
    internal struct eo { }
    internal struct er { }
    internal struct gz { }
    internal struct ha { }
    internal struct he { }
    internal struct hh { }
    internal struct hi { }
    internal struct hk { }
    internal struct hl { }
    internal struct hn { }
    internal struct ho { }
    internal struct hu { }
    internal struct hv { }
    internal struct hw { }
    internal struct ia
    {
        /// <summary>
        /// BuildQkNode returns null for this node type. LinkHmNode stores whatever node it receives
        /// into the first pointer-sized slot of its result.
        /// </summary>
        internal struct _Node { }
    }
    internal struct ib { }
    internal struct ic { }
    internal struct ie
    {
        internal struct _Node { }
    }
    internal struct ig { }
    internal struct ih { }
    internal struct ii { }
    internal struct ij { }
    internal struct ik { }
    internal struct il { }
    internal struct invalid_argument { }
    /// <summary>
    /// SetIosFlags has two overloads on this type: one takes only new format flags, the other takes
    /// flags plus a mask.
    /// </summary>
    internal struct ios_base
    {
        internal struct failure { }
    }
    internal struct kh { }
    internal struct ki { }
    internal struct kl { }
    internal struct kr { }
    internal struct locale { }
    internal struct logic_error { }
    internal struct runtime_error { }
    internal struct sg { }
    internal struct sn { }
    internal struct sr { }
    internal struct sy { }
    internal struct system_error { }
    internal struct sz { }
    internal struct ta { }
    internal struct tb
    {
        /// <summary>
        /// BuildSrNode returns null for this node type. LinkSyNodeAt takes such a node with a
        /// std.sg position passed by value.
        /// </summary>
        internal struct _Node { }
    }
    internal struct td { }
    internal struct th { }
    internal struct tj { }
    internal struct tr { }
    internal struct exception { }
    /// <summary>
    /// ConstructAfkPair builds this pair from a ByteBuffer pointer and an FT4232h channel-info
    /// pointer. ClearAfkPair is its counterpart.
    /// </summary>
    internal struct afk { }
    internal struct agp { }
    /// <summary>
    /// BuildAmqNode returns a null pointer of this type, which LinkAmsNode accepts as its position
    /// argument.
    /// </summary>
    internal struct any { }
    /// <summary>
    /// DestroyHmTree tears this tree down, and LinkHmNode links ia nodes into it.
    /// </summary>
    internal struct hm { }
}
