/*
 * Provides static helpers that a hardware manager calls through raw pointers to caller-owned
 * native memory. The first group answers fixed questions about device address objects: EEPROM
 * bounds and page sizes, SPI byte counts, I2C address shifting and a clock divisor. The middle
 * group ties a native slot to an MD2DriverAdapter through a GCHandle; the slot must be allocated
 * before its target is set or read, and freed last. The rest are small pieces of native tree and
 * list containers. Each iterator is one 8-byte node pointer, each value lies at a fixed offset
 * from its node, and iterators are equal when their node addresses match. Inserts build a node
 * first and then hand it to a link routine.
 */
using std;
internal partial class Module1 {
    internal static unsafe ulong ReadFt4232hVendorId(HwMgr.FT4232hVendorIdProductIdAddressParseState* self) {
        return 0;
    }
    
    internal static unsafe ulong ReadFt4232hXilinxSpiStream(HwMgr.FT4232hToXilinxSpiStreamAddressParseState* self) {
        return 0;
    }
    
    internal static unsafe ulong ReadFt4232hAd7888(HwMgr.FT4232hToXilinxSpiToAD7888AddressParseState* self) {
        return 0;
    }
    
    internal static unsafe void ResetPciDeviceAddress(HwMgr.PciDeviceAddressHelper* self) {
    }
    
    internal static unsafe void ParseRegion(HwMgr.RegionParseState* self) {
        // Reinterprets the region parse state as the base ParseState, so ParseBaseState works on
        // the leading bytes of self; this relies on the region state sharing the base layout at
        // offset 0.
        ParseBaseState((HwMgr.ParseState*)self);
    }
    
    internal static unsafe void ParsePciMarker(HwMgr.PciMarkerParseState* self) {
        // Same delegation as ParseRegion: the marker state is handed to ParseBaseState by pointer
        // cast, with no marker-specific parsing step before or after it.
        ParseBaseState((HwMgr.ParseState*)self);
    }
    
    internal static unsafe int GetPciBridgeEepromSize(HwMgr.PciNonTransparentBridgeEepromAddress* self) {
        return 0;
    }
    
    internal static unsafe HwMgr.EepromAddress** GetEepromAddressSlot(IndexBlock32* self, ulong _Pos) {
        // Treats the first 8 bytes of self as a base address and returns the address of the 8-byte
        // slot at index _Pos. For example, _Pos = 3 yields base + 24. Nothing checks _Pos against
        // a length, so callers must keep it inside the block that the base points to.
        return (HwMgr.EepromAddress**)((long)(_Pos * 8UL) + *(long*)self);
    }
    
    internal static unsafe int GetPciDirectEepromSize(HwMgr.PciDirectEepromAddress* self) {
        return 0;
    }
    
    /// <summary>
    /// Flags are plain bytes, 1 for true and 0 for false, so callers compare or store them as bytes
    /// rather than as bool.
    /// </summary>
    internal static byte GetTrueFlag() {
        return 1;
    }
    
    internal static byte GetFalseFlag() {
        return 0;
    }
    
    /// <summary>
    /// Truncates adrs to its low 8 bits, shifts them left by one and truncates again, so bit 0 of
    /// the result is always clear. For example, 0x48 gives 0x90, and 0x80 gives 0x100, which
    /// truncates to 0x00; the top bit of the byte is lost.
    /// </summary>
    internal static byte ToI2cWriteAddress(int adrs) {
        return (byte)((byte)adrs << 1);
    }
    
    internal static unsafe void ReadAd7417Value(HwMgr.I2CbusAD7417Address* self, byte* rtrn) {
        *(sbyte*)rtrn = 0;
    }
    
    internal static unsafe void WriteAd7417(HwMgr.I2CbusAD7417Address* self, byte value) {
    }
    
    internal static unsafe void WriteAd7417(HwMgr.I2CbusAD7417Address* self, ushort value) {
    }
    
    internal static unsafe void WriteAd7417(HwMgr.I2CbusAD7417Address* self, uint value) {
    }
    
    internal static unsafe void WriteAd7417(HwMgr.I2CbusAD7417Address* self, ulong value) {
    }
    
    /// <summary>
    /// Returns the constant 2047 regardless of self. If it is read as an inclusive last index, it
    /// covers offsets 0 through 2047.
    /// </summary>
    internal static unsafe int GetM24Aa16Size(HwMgr.I2CbusM24AA16EepromAddress* self) {
        return 2047;
    }
    
    internal static unsafe void ResetM24C512(HwMgr.I2CbusM24C512EepromAddress* self) {
        // Reinterprets the M24C512 state as M24C32 state, so the M24C32 reset acts on the leading
        // bytes of self. This works only while the two layouts agree at the start.
        ResetM24C32((HwMgr.I2CbusM24C32EepromAddress*)self);
    }
    
    /// <summary>
    /// Inclusive bound of 65535, which is 65536 offsets counted from 0. It is four times the page
    /// count implied by the 128-byte page size that follows: 65536 / 128 = 512 pages.
    /// </summary>
    internal static unsafe int GetM24C512MaxOffset(HwMgr.I2CbusM24C512EepromAddress* self) {
        return 65535;
    }
    
    /// <summary>
    /// Constant page size of 128 bytes. A write that starts at offset 100 reaches the next 128-byte
    /// boundary after 28 bytes, if callers split writes by this value.
    /// </summary>
    internal static unsafe int GetM24C512PageSize(HwMgr.I2CbusM24C512EepromAddress* self) {
        return 128;
    }
    
    /// <summary>
    /// Constant inclusive bound of 4095, which is 4096 offsets from 0. With the 32-byte page size
    /// below, that gives 128 pages.
    /// </summary>
    internal static unsafe int GetM24C32MaxOffset(HwMgr.I2CbusM24C32EepromAddress* self) {
        return 4095;
    }
    
    /// <summary>
    /// Constant page size of 32 bytes for the M24C32 state. ResetM24C512 reuses the M24C32 reset,
    /// but the M24C512 has its own page-size getter.
    /// </summary>
    internal static unsafe int GetM24C32PageSize(HwMgr.I2CbusM24C32EepromAddress* self) {
        return 32;
    }
    
    /// <summary>
    /// Constant inclusive bound of 255, so offsets 0 through 255 are accepted when callers treat it
    /// as a last index.
    /// </summary>
    internal static unsafe int GetSpdMaxOffset(HwMgr.I2CbusSPDEepromAddress* self) {
        return 255;
    }
    
    internal static unsafe void ReadSpdBytes(HwMgr.I2CbusSPDEepromAddress* self, int byteCount, byte* srcPtr, int startOffset) {
    }
    
    internal static unsafe void WriteJumboRam(HwMgr.JumboRamAddress* self, uint count, byte* valueArray, uint startPos) {
    }
    
    internal static unsafe void WriteJumboRam(HwMgr.JumboRamAddress* self, uint count, ushort* valueArray, uint startPos) {
    }
    
    internal static unsafe void WriteJumboRam(HwMgr.JumboRamAddress* self, uint count, uint* valueArray, uint startPos) {
    }
    
    internal static unsafe void WriteJumboRam(HwMgr.JumboRamAddress* self, uint count, ulong* valueArray, uint startPos) {
    }
    
    internal static unsafe void ReleaseAbmTree(std.abm* self) {
        // Destroys the abm tree by reinterpreting it as abn and calling DestroyAbnTree, so the two
        // types must share their leading layout.
        DestroyAbnTree((std.abn*)self);
    }
    
    /// <summary>
    /// Runs DestroyAddressRegistry first and then frees the storage only when bit 0 of flags is
    /// set. With flags = 0 the object is torn down in place and its memory stays with the caller;
    /// with flags = 1 it is also deleted. The returned pointer equals self in both cases, so it
    /// must not be dereferenced after a freeing call.
    /// </summary>
    internal static unsafe void* ReleaseAddressRegistry(HwMgr.AddressRegistry* self, uint flags) {
        DestroyAddressRegistry(self);
        if (0U != (flags & 1U)) {
            delete(self);
        }
        return self;
    }
    
    internal static unsafe std.abp* GetNodeValuePointer(std.abo* self) {
        // Reads the node pointer stored in the first 8 bytes of the iterator and adds 24, the
        // offset at which this node kind keeps its value. The cursor must not hold a null or end
        // node, or the result points into unrelated memory.
        return (std.abp*)(*(long*)self + 24L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.abl* self, std.abl* _Right) {
        // Compares only the stored node addresses, so two iterators into different containers
        // compare unequal even when their values match.
        return !(*(long*)self == *(long*)_Right);
    }
    
    internal static unsafe ElementEnd* GetWlValuePointer(ListCursor* self) {
        return (ElementEnd*)(*(long*)self + 24L);
    }
    
    /// <summary>
    /// Stores the node pointer found by FindMapCursorNode into result and returns result, so the
    /// caller's iterator becomes the lookup outcome. Whatever node FindMapCursorNode returns for a
    /// missing key is what the cursor will hold.
    /// </summary>
    internal static unsafe ListCursor* FindIteratorByKey(MapBase* self, ListCursor* result, int* _Keyval) {
        *(long*)result = FindMapCursorNode(self, _Keyval);
        return result;
    }
    
    /// <summary>
    /// Same lookup shape as FindIteratorByKey for the abn tree: result receives the raw node
    /// address from FindAbnNode and is returned for chaining.
    /// </summary>
    internal static unsafe std.abo* FindAboByKey(std.abn* self, std.abo* result, int* _Keyval) {
        *(long*)result = FindAbnNode(self, _Keyval);
        return result;
    }
    
    internal static unsafe NativeStructFifteen* InitNativeStructFifteen(NativeStructFifteen* self) {
        return self;
    }
    
    /// <summary>
    /// Builds an iterator from a node: the node address goes into the first 8 bytes, and _Plist is
    /// accepted but not stored, so the iterator carries no owner reference.
    /// </summary>
    internal static unsafe std.abo* SetAboNode(std.abo* self, std.abt._Node* _Pnode, std.abu* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.abp* GetAboValuePointer(std.abo* self) {
        return (std.abp*)(*(long*)self + 24L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(std.abl* self, std.abl* _Right) {
        // Equality is identity of node addresses; the values at offset 24 are never compared.
        return *(long*)self == *(long*)_Right;
    }
    
    internal static unsafe std.abt._Node* GetAbvNode(std.abv* self) {
        // Returns the raw node address held in the iterator without checking it, so the result may
        // be null when the iterator was zeroed.
        return (std.abt._Node*)(*(long*)self);
    }
    
    internal static unsafe ElementEnd* GetWlValuePointerCopy(ListCursor* self) {
        return (ElementEnd*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.abt._Node** GetAbtNodeLinks(std.abt._Node* _Pnode) {
        // Returns the node's own address typed as a pointer to node pointers, so index 0, 1 and so
        // on read the node's leading link fields in place, without copying.
        return (std.abt._Node**)_Pnode;
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe NativeStructFifteen* InitNativeStructFifteen(NativeStructFifteen* self, NativeStructFifteen* other) {
        return self;
    }
    
    internal static unsafe void FreeAbtNode(std.abw* self, std.abt._Node* _Ptr, ulong count) {
        // Deletes a single node and ignores count, so it suits only allocations of one node each.
        delete(_Ptr);
    }
    
    /// <summary>
    /// Iterator initialisation identical to SetAboNode: only the node address is kept.
    /// </summary>
    internal static unsafe std.abl* SetAblNode(std.abl* self, std.abt._Node* _Pnode, std.abu* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.abp* GetAblValuePointer(std.abl* self) {
        // Value access is again node address plus 24. The abl, abo and ListCursor helpers in this
        // class all use that offset for their values.
        return (std.abp*)(*(long*)self + 24L);
    }
    
    internal static unsafe ElementEnd* GetMapIteratorValuePointer(MapIterator* self) {
        // The map iterator shares the plus-24 value offset, which is why it can return ElementEnd
        // values directly from the node address.
        return (ElementEnd*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.abt* InitAbtTree(std.abt* self, KeyCompare* _Parg, NativeStructFifteen* _Al) {
        KeyCompare comparer = *_Parg;
        return self;
    }
    
    internal static unsafe std.abv* SetAbvNode(std.abv* self, std.abt._Node* _Pnode, std.abu* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.abx* InitAbx(std.abx* self, KeyCompare _Parg) {
        return self;
    }
    
    internal static unsafe std.abl* AdvanceAbl(std.abl* self) {
        // Advances by reinterpreting the iterator as abv and stepping that one. Because both hold
        // just a node pointer at offset 0, the move updates self in place, and self is returned so
        // calls can chain.
        AdvanceAbv((std.abv*)self);
        return self;
    }
    
    internal static unsafe std.abp* ForwardAbpValue(std.abp* _Val) {
        return _Val;
    }
    
    internal static unsafe void ConstructAbp(NativeStructFifteen* _Alval, std.abp* _Pdest) {
    }
    
    internal static unsafe int* GetAbpKey(std.abp* _Val) {
        // The int key sits at offset 0 of the value, so the value pointer itself serves as the key
        // pointer; comparisons read that first int.
        return (int*)_Val;
    }
    
    internal static unsafe std.abw* InitAbw(std.abw* self, NativeStructFifteen* other) {
        return self;
    }
    
    internal static unsafe void DestroyAbp(NativeStructFifteen* self, std.abp* _Ptr) {
    }
    
    internal static unsafe void DestroyAbpValue(std.abp* _Ptr) {
    }
    
    [System.Security.SecuritySafeCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gcroot* AllocGcHandle(gcroot* self) {
        System.IntPtr handle;
        // Allocates a normal GCHandle with a null target and stores its IntPtr form in the slot's
        // first 8 bytes. This must run before SetGcHandleTarget or GetGcHandleTarget, and each
        // allocation needs one FreeGcHandle, or the handle stays allocated.
        handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)self = handle;
        return self;
    }
    
    [System.Security.SecurityCritical(), System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeGcHandle(gcroot* self) {
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle gcHandle;
        // Rebuilds the GCHandle from the stored word, frees it and zeroes the slot. Afterwards the
        // slot holds zero, and converting a zero IntPtr to a GCHandle throws
        // InvalidOperationException, so a second free or any later get or set on this slot fails.
        handle = new global::System.IntPtr(*(long*)self);
        gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(long*)self = 0L;
    }
    
    [System.Diagnostics.DebuggerStepThrough(), System.Security.SecurityCritical()]
    internal static unsafe gcroot* SetGcHandleTarget(gcroot* self, Keysight.Physics.IVIDriverAdapter.MD2DriverAdapter t) {
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle gcHandle;
        handle = new global::System.IntPtr(*(long*)self);
        gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Target = t;
        return self;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Keysight.Physics.IVIDriverAdapter.MD2DriverAdapter GetGcHandleTarget(gcroot* self) {
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle gcHandle;
        handle = new global::System.IntPtr(*(long*)self);
        gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::Keysight.Physics.IVIDriverAdapter.MD2DriverAdapter)gcHandle.Target;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Keysight.Physics.IVIDriverAdapter.MD2DriverAdapter GetGcHandleTargetCopy(gcroot* self) {
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle gcHandle;
        handle = new global::System.IntPtr(*(long*)self);
        gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
        return (global::Keysight.Physics.IVIDriverAdapter.MD2DriverAdapter)gcHandle.Target;
    }
    
    internal static unsafe void WriteUsbPreampMaxEntry(HwMgr.UsbPreampMaxEntryAddress* self, ulong value) {
    }
    
    internal static unsafe void WriteUsbPreampFwRev(HwMgr.UsbPreampFwRevAddress* self, ulong value) {
    }
    
    internal static unsafe void ReadUsbPreampOverloadEvent(HwMgr.UsbPreampOverloadEventAddress* self, ulong* rtrn) {
    }
    
    internal static unsafe void WriteUsbPreampOverloadEvent(HwMgr.UsbPreampOverloadEventAddress* self, ulong value) {
    }
    
    internal static unsafe void WriteUsbPreampOverload(HwMgr.UsbPreampOverloadAddress* self, ulong value) {
    }
    
    internal static unsafe void WriteUsbPreampDetV(HwMgr.UsbPreampDetVAddress* self, ulong value) {
    }
    
    internal static unsafe void WriteUsbPreampTemp(HwMgr.UsbPreampTempAddress* self, ulong value) {
    }
    
    internal static unsafe void ReadUsbPreampReset(HwMgr.UsbPreampResetAddress* self, ulong* rtrn) {
        *(long*)rtrn = 0;
    }
    
    internal static unsafe void ReadUsbPreampLed(HwMgr.UsbPreampLedAddress* self, ulong* rtrn) {
        *(long*)rtrn = 0;
    }
    
    internal static unsafe void WriteUsbPreampError(HwMgr.UsbPreampErrorAddress* self, ulong value) {
    }
    
    internal static unsafe void ReadUsbPreampAdmin(HwMgr.UsbPreampAdminAddress* self, ulong* rtrn) {
        *(long*)rtrn = 0;
    }
    
    internal static unsafe void ResetUshortValue(ushort* self) {
    }
    
    internal static unsafe UshortAllocator* InitUshortAllocator(UshortAllocator* self) {
        return self;
    }
    
    internal static unsafe std.adj._Node** GetAdjNodeLinks(std.adj._Node* _Pnode) {
        return (std.adj._Node**)_Pnode;
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe UshortAllocator* InitUshortAllocator(UshortAllocator* self, UshortAllocator* other) {
        return self;
    }
    
    internal static unsafe void FreeAdjNode(std.adl* self, std.adj._Node* _Ptr, ulong count) {
        // Frees one adj node and ignores count, as the other per-node free helpers do.
        delete(_Ptr);
    }
    
    internal static unsafe std.adj* InitAdjTree(std.adj* self, std.adc* _Parg, UshortAllocator* _Al) {
        std.adc comparer = *_Parg;
        return self;
    }
    
    /// <summary>
    /// Iterator initialisation for the adj tree: stores the node address and drops _Plist.
    /// </summary>
    internal static unsafe std.adb* SetAdbNode(std.adb* self, std.adj._Node* _Pnode, std.adk* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAdb(std.adb* self, std.adb* _Right) {
        // adb iterators compare equal only when they hold the same node address.
        return *(long*)self == *(long*)_Right;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAdb(std.adb* self, std.adb* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }
    
    internal static unsafe std.adm* InitAdm(std.adm* self, std.adc _Parg) {
        return self;
    }
    
    internal static unsafe std.adb* AdvanceAdb(std.adb* self) {
        // Steps forward through the adn stepping routine by pointer cast; since adb and adn both
        // hold only the node address, self is moved in place.
        AdvanceAdn((std.adn*)self);
        return self;
    }
    
    internal static unsafe std.adn* SetAdnNode(std.adn* self, std.adj._Node* _Pnode, std.adk* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.adj._Node* GetAdnNode(std.adn* self) {
        return (std.adj._Node*)(*(long*)self);
    }
    
    internal static unsafe std.ado* InsertUshort(std.adf* self, std.ado* result, ushort* _Val) {
        // Allocates the node holding a copy of *_Val through BuildUshortNode before LinkAdfNode
        // places it. result is passed to LinkAdfNode and then returned, so its contents are
        // whatever LinkAdfNode writes there.
        LinkAdfNode(self, result, BuildUshortNode((std.adk*)self, _Val), false);
        return result;
    }
    
    internal static unsafe ushort* ForwardUshort(ushort* _Val) {
        return _Val;
    }
    
    internal static unsafe void ConstructUshort(UshortAllocator* _Alval, ushort* _Pdest) {
    }
    
    internal static unsafe std.adl* InitAdl(std.adl* self, UshortAllocator* other) {
        return self;
    }
    
    internal static unsafe void DestroyUshort(UshortAllocator* self, ushort* _Ptr) {
    }
    
    internal static unsafe ushort* ForwardUshortValue(ushort* _Val) {
        return _Val;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsUshortLess(std.adc* self, ushort* _Left, ushort* _Right) {
        // Strict ordering on the raw values, so equal keys give false in both directions and count
        // as equivalent. For example, 5 against 5 yields false, and 3 against 5 yields true.
        return *_Left < *_Right;
    }
    
    internal static unsafe std.adb* RetreatAdb(std.adb* self) {
        // Moves backwards through the adn routine, mirroring AdvanceAdb.
        RetreatAdn((std.adn*)self);
        return self;
    }
    
    internal static unsafe ulong GetAdfMaxSize(std.adf* self) {
        // Reports long.MaxValue, 9223372036854775807, as an unsigned count; it does not depend on
        // self.
        return long.MaxValue;
    }
    
    internal static unsafe ulong GetUshortAllocatorMaxSize(UshortAllocator* self) {
        return long.MaxValue;
    }
    
    internal static unsafe ushort* PassUshort(ushort* _Arg) {
        return _Arg;
    }
    
    internal static unsafe std.adb* PassAdb(std.adb* _Arg) {
        return _Arg;
    }
    
    internal static unsafe void ConstructUshortCopy(UshortAllocator* _Alval, ushort* _Pdest, ushort* _Src) {
        ushort* target = _Pdest;
        bool done;
        done = false;
        try {
            // A null destination skips the copy silently; *_Src is read only when _Pdest is
            // non-null.
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }
            done = true;
        }
        finally {
            if (!done) {
                // done becomes true only after the assignment, so the matching delete runs only if
                // the copy threw; a normal return leaves the storage alone.
                delete(target, _Pdest);
            }
        }
    }
    
    internal static unsafe std.adb* MoveAdb(std.adb* _Arg) {
        return _Arg;
    }
    
    /// <summary>
    /// Same guarded copy as ConstructUshortCopy: a null _Ptr means no write, and the finally block
    /// undoes the placement only when the copy did not complete.
    /// </summary>
    internal static unsafe void ConstructUshortValue(UshortAllocator* self, ushort* _Ptr, ushort* _Val) {
        ushort* target = _Ptr;
        bool done;
        done = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    
    internal static unsafe uint GetFt4232hSpiByteCount(HwMgr.FT4232hToSpiAddress* self, uint bits) {
        // Rounds the bit count up to whole bytes. The masked term adds 8 whenever bits is not a
        // multiple of 8, and adds 0 when it is; the sum is then shifted right by 3. For example,
        // 12 bits gives (8 + 12) >> 3 = 2, 16 bits gives 16 >> 3 = 2 and 9 bits gives 17 >> 3 = 2.
        return ((bits & 7U) + 7U & 4294967288U) + bits >> 3;
    }
    
    /// <summary>
    /// Copies the first 8 bytes of the container into result, so the iterator starts at whatever
    /// node address the container keeps there.
    /// </summary>
    internal static unsafe std.aeo* GetAenBegin(std.aen* self, std.aeo* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    
    internal static unsafe ByteBuffer* GetAeoValuePointer(std.aeo* self) {
        // The aeo, aep and aes list nodes keep their ByteBuffer value at offset 16, unlike the
        // tree nodes in this class, which use 24.
        return (ByteBuffer*)(*(long*)self + 16L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAep(std.aep* self, std.aep* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }
    
    internal static unsafe void ClearAen(std.aen* self) {
        // Clearing is passed entirely to ReleaseAenNodes; nothing else in self is reset here.
        ReleaseAenNodes(self);
    }
    
    internal static unsafe void FreeAerHead(std.aer* self) {
        // Deletes the node whose address sits in the first 8 bytes but leaves that address in
        // place, so the caller must not reuse or free the stored pointer again.
        delete((void*)*(long*)self);
    }
    
    internal static unsafe std.aes._Node** GetAesNodeLinks(std.aes._Node* _Pnode) {
        // The node's leading fields are its links, reached by reinterpreting the node address as
        // an array of node pointers.
        return (std.aes._Node**)_Pnode;
    }
    
    internal static unsafe std.aeo* SetAeoNode(std.aeo* self, std.aes._Node* _Pnode, std.aer* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe ByteBuffer* GetAeoValuePointerCopy(std.aeo* self) {
        return (ByteBuffer*)(*(long*)self + 16L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAep(std.aep* self, std.aep* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    
    /// <summary>
    /// Begin for tr is the first 8-byte word of the container copied into the iterator, the same
    /// pattern as GetAenBegin.
    /// </summary>
    internal static unsafe std.aet* GetTrBegin(std.tr* self, std.aet* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    
    internal static unsafe std.aes* InitAes(std.aes* self, StringAllocator* _Al) {
        return self;
    }
    
    internal static unsafe void FreeAesNode(std.aeu* self, std.aes._Node* _Ptr, ulong count) {
        // Frees one aes node; count is not used.
        delete(_Ptr);
    }
    
    internal static unsafe std.aep* SetAepNode(std.aep* self, std.aes._Node* _Pnode, std.aer* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe ByteBuffer* GetAepValuePointer(std.aep* self) {
        return (ByteBuffer*)(*(long*)self + 16L);
    }
    
    internal static unsafe std.aew._Node** GetAewNodeLinks(std.aew._Node* _Pnode) {
        return (std.aew._Node**)_Pnode;
    }
    
    internal static unsafe std.aet* SetAetNode(std.aet* self, std.aew._Node* _Pnode, std.aev* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.aew._Node* GetAexNode(std.aex* self) {
        return (std.aew._Node*)(*(long*)self);
    }
    
    internal static unsafe std.aey* SetAeyNode(std.aey* self, std.aes._Node* _Pnode, std.aer* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe ulong GetTrMaxSize(std.tr* self) {
        return 2305843009213693951;
    }
    
    internal static unsafe void FreeAewNode(std.aez* self, std.aew._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    
    internal static unsafe std.aem* SetAemNode(std.aem* self, std.aew._Node* _Pnode, std.aev* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe ulong GetAfaMaxSize(std.afa* self) {
        return 2305843009213693951;
    }
    
    internal static unsafe std.aex* SetAexNode(std.aex* self, std.aew._Node* _Pnode, std.aev* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.aeu* InitAeu(std.aeu* self, StringAllocator* other) {
        return self;
    }
    
    internal static unsafe HwMgr.UsbDeviceInfo** ForwardUsbDeviceInfo(HwMgr.UsbDeviceInfo** _Val) {
        return _Val;
    }
    
    /// <summary>
    /// Copies one UsbDeviceInfo pointer into the destination slot when the slot is non-null. The
    /// pointer itself is copied, not the object it points to, so both slots then refer to the same
    /// UsbDeviceInfo.
    /// </summary>
    internal static unsafe void ConstructUsbDeviceInfoCopy(std.afa* _Alval, HwMgr.UsbDeviceInfo** _Pdest, HwMgr.UsbDeviceInfo** _Src) {
        HwMgr.UsbDeviceInfo** target;
        void* place;
        place = _Pdest;
        target = _Pdest;
        bool done;
        done = false;
        try {
            // With a null _Pdest nothing is written and no error is raised.
            if (_Pdest != null) {
                *_Pdest = *_Src;
            }
            done = true;
        }
        finally {
            if (!done) {
                // Runs the placement delete only when the pointer copy did not finish, so a normal
                // return leaves the slot's storage untouched.
                delete(target, place);
            }
        }
    }
    
    /// <summary>
    /// Same guarded pointer copy as ConstructUsbDeviceInfoCopy, reached with the allocator as self.
    /// </summary>
    internal static unsafe void ConstructUsbDeviceInfo(std.afa* self, HwMgr.UsbDeviceInfo** _Ptr, HwMgr.UsbDeviceInfo** _Val) {
        HwMgr.UsbDeviceInfo** target;
        void* place;
        place = _Ptr;
        target = _Ptr;
        bool done;
        done = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    
    internal static unsafe HwMgr.UsbDeviceInfo** PassUsbDeviceInfo(HwMgr.UsbDeviceInfo** _Arg) {
        return _Arg;
    }
    
    /// <summary>
    /// Allocator-free form of the same copy; ownership of the pointed-to UsbDeviceInfo is shared,
    /// not transferred.
    /// </summary>
    internal static unsafe void ConstructUsbDeviceInfoValue(HwMgr.UsbDeviceInfo** _Ptr, HwMgr.UsbDeviceInfo** _Val) {
        HwMgr.UsbDeviceInfo** target;
        void* place;
        place = _Ptr;
        target = _Ptr;
        bool done;
        done = false;
        try {
            if (_Ptr != null) {
                *_Ptr = *_Val;
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    
    /// <summary>
    /// Stores the node address from FindSyNode in result; the lookup semantics are those of
    /// FindSyNode.
    /// </summary>
    internal static unsafe std.sz* FindSzByKey(std.sy* self, std.sz* result, ByteBuffer* _Keyval) {
        *(long*)result = FindSyNode(self, _Keyval);
        return result;
    }
    
    internal static unsafe std.sr* GetSzValuePointer(std.sz* self) {
        // sz and sg iterators also find their sr value at node address plus 24.
        return (std.sr*)(*(long*)self + 24L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualSg(std.sg* self, std.sg* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    
    internal static unsafe std.tb._Node* GetTdNode(std.td* self) {
        return (std.tb._Node*)(*(long*)self);
    }
    
    internal static unsafe std.sz* SetSzNode(std.sz* self, std.tb._Node* _Pnode, std.ta* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.sr* GetSgValuePointer(std.sg* self) {
        return (std.sr*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.aes._Node* GetAeyNode(std.aey* self) {
        return (std.aes._Node*)(*(long*)self);
    }
    
    internal static unsafe std.tb._Node** GetTbNodeLinks(std.tb._Node* _Pnode) {
        return (std.tb._Node**)_Pnode;
    }
    
    internal static unsafe ulong GetAenMaxSize(std.aen* self) {
        return 461168601842738790;
    }
    
    internal static unsafe std.sg* InitSg(std.sg* self, std.tb._Node* _Pnode, std.ta* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.td* InitTd(std.td* self, std.tb._Node* _Pnode, std.ta* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.sz* InsertSzAt(std.sy* self, std.sz* result, std.sg _Where, std.sr* _Val) {
        // Builds the node from *_Val first, then links it using _Where, which is passed by value
        // as the position hint, so the caller's own iterator is not changed.
        LinkSyNodeAt(self, result, _Where, BuildSrNode((std.ta*)self, _Val));
        return result;
    }
    
    internal static unsafe ByteBuffer* GetSrKey(std.sr* _Val) {
        // The ByteBuffer key is the first member of the sr value, so the value address doubles as
        // the key address.
        return (ByteBuffer*)_Val;
    }

    internal static unsafe uint* PassUint(uint* _Arg) {
        return _Arg;
    }
    
    /// <summary>
    /// A zeroed sg iterator holds a null node address and compares equal only to other zeroed
    /// iterators.
    /// </summary>
    internal static unsafe std.sg* InitSg(std.sg* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.sg* AdvanceSg(std.sg* self) {
        // Forward steps go through the td stepping routine by pointer cast; the node pointer at
        // offset 0 is updated in place.
        AdvanceTd((std.td*)self);
        return self;
    }
    
    internal static unsafe std.sg* RetreatSg(std.sg* self) {
        // Backward counterpart of AdvanceSg, using the same cast.
        RetreatTd((std.td*)self);
        return self;
    }
    
    internal static unsafe ulong GetSyMaxSize(std.sy* self) {
        return 384307168202282325;
    }
    
    internal static unsafe void FreeTbNode(std.tj* self, std.tb._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    
    internal static unsafe std.sz* RetreatSz(std.sz* self) {
        RetreatTd((std.td*)self);
        return self;
    }
    
    internal static unsafe std.td* InitTd(std.td* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe ulong GetNativeStructTenMaxSize(NativeStructTen* self) {
        return 384307168202282325;
    }
    
    internal static unsafe std.sr* PassSr(std.sr* _Arg) {
        return _Arg;
    }
    
    internal static unsafe std.sr* ForwardSr(std.sr* _Val) {
        return _Val;
    }
    
    internal static unsafe std.sz* PassSz(std.sz* _Arg) {
        return _Arg;
    }
    
    internal static unsafe void ConstructSr(NativeStructTen* _Alval, std.sr* _Pdest, std.sr* _Src) {
        // Delegates the whole copy to CopyConstructSr; unlike the ushort and pointer helpers, no
        // null check or cleanup happens here.
        CopyConstructSr(_Alval, _Pdest, _Src);
    }
    
    internal static unsafe std.sz* MoveSz(std.sz* _Arg) {
        return _Arg;
    }
    
    internal static unsafe ByteBuffer* PassByteBuffer(ByteBuffer* _Arg) {
        return _Arg;
    }
    
    internal static unsafe uint* MoveUint(uint* _Arg) {
        return _Arg;
    }
    
    internal static unsafe ByteBuffer* MoveByteBuffer(ByteBuffer* _Arg) {
        return _Arg;
    }
    
    internal static unsafe std.ios_base* SetStreamFlagsOut(std.ios_base* _Iosbase) {
        // Passes the constant 4 to SetIosFlags and returns the same stream object so calls can
        // chain.
        SetIosFlags(_Iosbase, 4);
        return _Iosbase;
    }
    
    internal static unsafe void ClearAfgState(std.afg* self) {
        // Clearing the afg state is done by treating self as an afo tree, so afg must start with
        // the afo layout.
        ClearAfoTree((std.afo*)self);
    }
    
    internal static unsafe void ClearFt4232hDeviceInfo(HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* self) {
        // Device-info clearing reuses the afm tree clear through a pointer cast; ClearAfjState
        // uses the same routine.
        ClearAfmTree((std.afm*)self);
    }
    
    internal static unsafe void ClearAfhState(std.afh* self) {
        ClearAfkPair((std.afk*)self);
    }
    
    internal static unsafe void ClearAfjState(std.afj* self) {
        ClearAfmTree((std.afm*)self);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CloseFt4232hHandle(HwMgr.FT4232hDeviceFinder* self, void* handle) {
        // Returns true only when FT_Close reports status 0; any nonzero status gives false. self
        // is not used.
        return 0U == FT_Close(handle);
    }
    
    internal static unsafe uint ComputeFt4232hClockDivisor(HwMgr.FT4232hDeviceFinder* self, uint clockSpeed) {
        // Divides 3E+07 by clockSpeed in double arithmetic, subtracts 1 and truncates toward zero
        // when casting to uint. For example, 1,000,000 gives 29, 6,000,000 gives 4 and 7,000,000
        // gives 3.2857…, which truncates to 3.
        return (uint)(3E+07 / clockSpeed - 1.0);
    }
    
    internal static unsafe std.afn* ResetAfnState(std.afn* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.afq* GetAfnValuePointer(std.afn* self) {
        return (std.afq*)(*(long*)self + 24L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAff(std.aff* self, std.aff* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }
    
    internal static unsafe std.afp* ResetAfpState(std.afp* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.afr* GetAfpValuePointer(std.afp* self) {
        return (std.afr*)(*(long*)self + 24L);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAfe(std.afe* self, std.afe* _Right) {
        return !(*(long*)self == *(long*)_Right);
    }
    
    /// <summary>
    /// Despite the Build prefix, no node is built: FindAfmNode's returned node address is stored in
    /// result.
    /// </summary>
    internal static unsafe std.afn* BuildAfnFromKey(std.afm* self, std.afn* result, ByteBuffer* _Keyval) {
        *(long*)result = FindAfmNode(self, _Keyval);
        return result;
    }
    
    internal static unsafe Ft4232hChannelMapEntryAllocator* InitFt4232hChannelMapEntryAllocator(Ft4232hChannelMapEntryAllocator* self) {
        return self;
    }
    
    internal static unsafe std.afp* BuildAfpFromKey(std.afo* self, std.afp* result, int* _Keyval) {
        *(long*)result = FindAfoNode(self, _Keyval);
        return result;
    }
    
    internal static unsafe std.aga* BuildAgaFromKey(std.afo* self, std.aga* result, int* _Keyval) {
        // Here the lookup routine LookupAfoKey fills result itself, instead of returning a node
        // address for this helper to store.
        LookupAfoKey(self, result, _Keyval);
        return result;
    }
    
    internal static unsafe std.agb._Node** GetAgbNodeLinks(std.agb._Node* _Pnode) {
        return (std.agb._Node**)_Pnode;
    }
    
    internal static unsafe NativeStructEighteen* InitNativeStructEighteen(NativeStructEighteen* self) {
        return self;
    }
    
    internal static unsafe void FreeAgbNode(std.agd* self, std.agb._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    
    /// <summary>
    /// This overload sets the iterator to _Pnode, whereas the one-argument overload zeroes it;
    /// _Plist is ignored.
    /// </summary>
    internal static unsafe std.afn* ResetAfnState(std.afn* self, std.afw._Node* _Pnode, std.afv* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.afq* GetAfnValuePointerCopy(std.afn* self) {
        return (std.afq*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.aff* InitAff(std.aff* self) {
        *(long*)self = 0;
        return self;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAff(std.aff* self, std.aff* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    
    internal static unsafe std.afw._Node* GetAgeNode(std.age* self) {
        return (std.afw._Node*)(*(long*)self);
    }
    
    internal static unsafe std.afp* ResetAfpState(std.afp* self, std.agb._Node* _Pnode, std.agc* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.afr* GetAfpValuePointerCopy(std.afp* self) {
        return (std.afr*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.afe* InitAfe(std.afe* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.afe* AdvanceAfe(std.afe* self) {
        // Advances by stepping the agf view of the same 8-byte node pointer.
        AdvanceAgf((std.agf*)self);
        return self;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAfe(std.afe* self, std.afe* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    
    internal static unsafe std.agb._Node* GetAgfNode(std.agf* self) {
        return (std.agb._Node*)(*(long*)self);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Ft4232hChannelMapEntryAllocator* InitFt4232hChannelMapEntryAllocator(Ft4232hChannelMapEntryAllocator* self, Ft4232hChannelMapEntryAllocator* other) {
        return self;
    }
    
    internal static unsafe void FreeAfwNode(std.agg* self, std.afw._Node* _Ptr, ulong count) {
        delete(_Ptr);
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe NativeStructEighteen* InitNativeStructEighteen(NativeStructEighteen* self, NativeStructEighteen* other) {
        return self;
    }
    
    internal static unsafe std.aff* InitAff(std.aff* self, std.afw._Node* _Pnode, std.afv* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.afq* GetAffValuePointer(std.aff* self) {
        return (std.afq*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.age* InitAge(std.age* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.afe* InitAfe(std.afe* self, std.agb._Node* _Pnode, std.agc* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.afr* GetAfeValuePointer(std.afe* self) {
        return (std.afr*)(*(long*)self + 24L);
    }
    
    internal static unsafe std.agf* InitAgf(std.agf* self) {
        *(long*)self = 0;
        return self;
    }
    
    internal static unsafe std.afw._Node** GetAfwNodeLinks(std.afw._Node* _Pnode) {
        return (std.afw._Node**)_Pnode;
    }
    
    internal static unsafe std.afw* InitAfwTree(std.afw* self, NativeStringResult* _Parg, Ft4232hChannelMapEntryAllocator* _Al) {
        NativeStringResult comparer = *_Parg;
        return self;
    }
    
    internal static unsafe std.agb* InitAgbTree(std.agb* self, KeyCompare* _Parg, NativeStructEighteen* _Al) {
        KeyCompare comparer = *_Parg;
        return self;
    }
    
    internal static unsafe std.age* InitAge(std.age* self, std.afw._Node* _Pnode, std.afv* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.agf* InitAgf(std.agf* self, std.agb._Node* _Pnode, std.agc* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    
    internal static unsafe std.agh* InitAgh(std.agh* self, NativeStringResult _Parg) {
        return self;
    }
    
    internal static unsafe std.agi* InitAgi(std.agi* self, KeyCompare _Parg) {
        return self;
    }
    
    internal static unsafe std.aff* AdvanceAff(std.aff* self) {
        AdvanceAge((std.age*)self);
        return self;
    }
    
    internal static unsafe std.afh* InitFt4232hChannel(std.afh* self, ByteBuffer* _Val1, HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* _Val2) {
        // Constructs the key/channel pair in place at self through ConstructAfkPair, with _Val1 as
        // the ByteBuffer key and _Val2 as the channel info.
        ConstructAfkPair((std.afk*)self, _Val1, _Val2);
        return self;
    }
    
    internal static unsafe std.agj* CopyAgjFromAfh(std.afm* self, std.agj* result, std.afh* _Val) {
        // Copies *_Val into a freshly built node and then links it into the afm tree; result is
        // passed to LinkAfmNode and returned to the caller.
        LinkAfmNode(self, result, BuildAfhNode((std.afv*)self, _Val), false);
        return result;
    }
    
    internal static unsafe std.agk* CopyAgkFromAfi(std.afo* self, std.agk* result, std.afi* _Val) {
        // Same build-then-link sequence for the afo tree, with the node built from an afi value.
        LinkAfoNode(self, result, BuildAfiNode((std.agc*)self, _Val), false);
        return result;
    }
}
