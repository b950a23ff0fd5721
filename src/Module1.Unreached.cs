using System.Runtime.InteropServices;
using std;
using HwMgr;

/// <summary>
/// The native members that the ported files call and no public wrapper reaches, with the
/// plainest bodies their callers describe.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Backing lock object returned by GetExitListLock.
    /// </summary>
    private static readonly object exitListLockObject = new object();

    /// <summary>
    /// Set by InitializeExitListLock and cleared by UninitializeExitListLock; reported by
    /// IsExitListLockInitialized.
    /// </summary>
    private static volatile bool exitListLockReady;

    /// <summary>
    /// The message buffer that ReleaseExceptionMessage copies into.
    /// </summary>
    internal static unsafe ByteBuffer* exceptionMessage;

    internal static bool cfn;

    /// <summary>
    /// Number of entries the module exit list can hold.
    /// </summary>
    internal static ulong __exit_list_size;

    /// <summary>
    /// Encoded begin pointer of the module exit list.
    /// </summary>
    internal static unsafe delegate*<void>* __onexitbegin_m;

    /// <summary>
    /// Encoded end pointer of the module exit list.
    /// </summary>
    internal static unsafe delegate*<void>* __onexitend_m;

    internal static unsafe void __ExceptionPtrCopy(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
    }

    /// <summary>
    /// Assigns _Count characters of _Right starting at _Roff; the result is self.
    /// </summary>
    internal static unsafe ByteBuffer* AssignSubstring(ByteBuffer* self, ByteBuffer* _Right, ulong _Roff, ulong _Count)
    {
        return self;
    }

    internal static unsafe void DestroyHmTree(std.hm* self)
    {
    }

    internal static unsafe void CopyAssignNativeStringBase(NativeStringBase* self, NativeStringBase* _Right)
    {
    }

    internal static unsafe void ReleaseHgStorage(HandleBlock32* self)
    {
    }

    internal static unsafe void ReleaseHjStorage(HashBlock32* self)
    {
    }

    internal static unsafe void ozi(std.ih* self)
    {
    }

    internal static unsafe void pad(std.ij* self)
    {
    }

    internal static unsafe void LinkNativeStringBaseNode(NativeStringBase* self, std.il* result, std.ie._Node* _Newnode, [MarshalAs(UnmanagedType.U1)] bool _Leftish)
    {
    }

    internal static unsafe void pbi(std.ij* self)
    {
    }

    internal static unsafe std.ie._Node* BuildByteBufferNode(std.hu* self, ByteBuffer* _Val)
    {
        return null;
    }

    /// <summary>
    /// Element-by-element copy of 160-byte HdwInfo elements through CopyConstructHdwInfo. Returns the end of the
    /// written destination range.
    /// </summary>
    internal static unsafe HwMgr.HdwInfo* UninitializedCopyHdwInfoTagged(HwMgr.HdwInfo* _First, HwMgr.HdwInfo* _Last, HwMgr.HdwInfo* _Dest, HdwInfoAllocator* _Al, long __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        while (_First != _Last)
        {
            CopyConstructHdwInfo(_Dest, _First);
            _First = (HwMgr.HdwInfo*)((long)_First + 160);
            _Dest = (HwMgr.HdwInfo*)((long)_Dest + 160);
        }
        return _Dest;
    }

    /// <summary>
    /// Element-by-element copy of 280-byte EeHeaderAccessInfo elements through CopyConstructEeHeader. Returns the end
    /// of the written destination range.
    /// </summary>
    internal static unsafe HwMgr.EeHeaderAccessInfo* UninitializedCopyEeHeaderTagged(HwMgr.EeHeaderAccessInfo* _First, HwMgr.EeHeaderAccessInfo* _Last, HwMgr.EeHeaderAccessInfo* _Dest, EeHeaderAccessInfoAllocator* _Al, long __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        while (_First != _Last)
        {
            CopyConstructEeHeader(_Dest, _First);
            _First = (HwMgr.EeHeaderAccessInfo*)((long)_First + 280);
            _Dest = (HwMgr.EeHeaderAccessInfo*)((long)_Dest + 280);
        }
        return _Dest;
    }

    internal static unsafe void CopyConstructHdwInfo(HwMgr.HdwInfo* self, HwMgr.HdwInfo* __that)
    {
    }

    internal static unsafe void CopyConstructEeHeader(HwMgr.EeHeaderAccessInfo* self, HwMgr.EeHeaderAccessInfo* __that)
    {
    }

    internal static unsafe NativeOutputStream* WriteCharToStream(NativeOutputStream* _Ostr, sbyte _Ch)
    {
        return _Ostr;
    }

    /// <summary>
    /// Appends _Count characters of _Right starting at _Roff; the result is self.
    /// </summary>
    internal static unsafe ByteBuffer* AppendSubstring(ByteBuffer* self, ByteBuffer* _Right, ulong _Roff, ulong _Count)
    {
        return self;
    }

    internal static unsafe ByteBuffer* CopyRangeToDestinationTagged(StringVectorConstIterator _First, StringVectorConstIterator _Last, ByteBuffer* _Dest, StringAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        return _Dest;
    }

    internal static unsafe void TearDownPhysicalDeviceFactory(HwMgr.PhysicalDeviceFactory* self)
    {
    }

    internal static unsafe void DestroyDeviceString(HwMgr.DeviceString* self)
    {
    }

    /// <summary>
    /// Each element is one 8-byte iterator, copied slot by slot. Returns the end of the written
    /// destination range.
    /// </summary>
    internal static unsafe NativeBuilderIterator* CopyOxRangeToDestinationTagged(NativeBuilderIterator* _First, NativeBuilderIterator* _Last, NativeBuilderIterator* _Dest, BuilderIteratorAllocator* _Al, long __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        while (_First != _Last)
        {
            *(long*)_Dest = *(long*)_First;
            _First = (NativeBuilderIterator*)((long)_First + 8);
            _Dest = (NativeBuilderIterator*)((long)_Dest + 8);
        }
        return _Dest;
    }

    internal static unsafe void TearDownDeviceRegistry(HwMgr.DeviceRegistry* self)
    {
    }

    internal static unsafe void TearDownLatchRegistry(HwMgr.LatchRegistry* self)
    {
    }

    internal static unsafe void LoadRegistryLatchList(long self, std.kr* latchlist)
    {
    }

    internal static unsafe void DestroyUsbScanner(HwMgr.UsbScanner* self)
    {
    }

    internal static unsafe void DestroyPciDeviceString(HwMgr.PciDeviceString* self)
    {
    }

    /// <summary>
    /// The lock object that EnterExitListLock and ExitExitListLock pass to Monitor.
    /// </summary>
    internal static object GetExitListLock()
    {
        return exitListLockObject;
    }

    /// <summary>
    /// Reports whether the exit-list lock has been initialized by InitializeExitListLock and not
    /// reset by UninitializeExitListLock.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsExitListLockInitialized()
    {
        return exitListLockReady;
    }

    /// <summary>
    /// Marks the exit-list lock as initialized.
    /// </summary>
    internal static void InitializeExitListLock()
    {
        exitListLockReady = true;
    }

    /// <summary>
    /// Resets the exit-list lock state, so IsExitListLockInitialized reports false again.
    /// </summary>
    internal static void UninitializeExitListLock()
    {
        exitListLockReady = false;
    }

    internal static unsafe void IncrementLocaleRef(long _Ptr)
    {
    }

    internal static unsafe void DestroyException(std.exception* self)
    {
    }

    internal static unsafe void SetIosFlags(std.ios_base* self, int _Newfmtflags, int _Mask)
    {
    }

    internal static unsafe void SetIosFlags(std.ios_base* self, int _Newfmtflags)
    {
    }

    internal static unsafe ByteBuffer* AppendString(ByteBuffer* self, ByteBuffer* _Right)
    {
        return self;
    }

    internal static unsafe NativeInputStream* ReadCharFromStream(NativeInputStream* _Istr, sbyte* _Ch)
    {
        return _Istr;
    }

    /// <summary>
    /// The stored EEPROM clock speed in Hz. SetEepClockSpeed writes it and GetEepClockSpeed reads
    /// it.
    /// </summary>
    internal static uint eepClockSpeed;

    /// <summary>
    /// Clears the container. The container carries no data here, so there is nothing to release.
    /// </summary>
    internal static unsafe void ClearQmTree(qm* self)
    {
    }

    /// <summary>
    /// Looks up the node for _Keyval. There is nothing to search, so no node is found and null is
    /// returned.
    /// </summary>
    internal static unsafe qs._Node* FindQmNode(qm* self, ByteBuffer* _Keyval)
    {
        return null;
    }

    internal static unsafe void qds(qv* self)
    {
    }

    /// <summary>
    /// Links _Newnode into the container and reports it through result. The node pointer is
    /// stored in the first slot of result.
    /// </summary>
    internal static unsafe void LinkQmNode(qm* self, qx* result, qs._Node* _Newnode, bool _Leftish)
    {
        *(qs._Node**)result = _Newnode;
    }

    internal static unsafe void LinkQyNode(qy* self, qz* result, rb._Node* _Newnode, bool _Leftish)
    {
        *(rb._Node**)result = _Newnode;
    }

    internal static unsafe void LinkHmNode(hm* self, ra* result, std.ia._Node* _Newnode, bool _Leftish)
    {
        *(std.ia._Node**)result = _Newnode;
    }

    internal static unsafe void qgp(qv* self)
    {
    }

    internal static unsafe void qgs(rh* self)
    {
    }

    internal static unsafe void qgu(std.ih* self)
    {
    }

    /// <summary>
    /// Builds a node from _Val. The value carries no data, so no node is made and null is
    /// returned.
    /// </summary>
    internal static unsafe qs._Node* BuildQgNode(qt* self, qg* _Val)
    {
        return null;
    }

    internal static unsafe rb._Node* BuildQiNode(rd* self, qi* _Val)
    {
        return null;
    }

    internal static unsafe std.ia._Node* BuildQkNode(std.ib* self, qk* _Val)
    {
        return null;
    }

    /// <summary>
    /// Constructs the value at _Pdest from _Src. The value carries no data, so nothing is copied.
    /// </summary>
    internal static unsafe void ConstructQoFromQg(NativeStructEight* _Alval, qo* _Pdest, qg* _Src)
    {
    }

    internal static unsafe void ConstructReFromQi(rl* _Alval, re* _Pdest, qi* _Src)
    {
    }

    internal static unsafe void ConstructHoFromQk(NativeValueSix* _Alval, std.ho* _Pdest, qk* _Src)
    {
    }

    internal static unsafe void ClearSlTree(sl* self)
    {
    }

    /// <summary>
    /// Looks up the set node for _Keyval. There is nothing to search, so null is returned.
    /// </summary>
    internal static unsafe sw._Node* FindSlNode(sl* self, ByteBuffer* _Keyval)
    {
        return null;
    }

    internal static unsafe void qlu(so* self)
    {
    }

    internal static unsafe void LinkSlNode(sl* self, tg* result, sw._Node* _Newnode, bool _Leftish)
    {
        *(sw._Node**)result = _Newnode;
    }

    internal static unsafe void qnd(so* self)
    {
    }

    internal static unsafe sw._Node* BuildSjNode(sx* self, sj* _Val)
    {
        return null;
    }

    internal static unsafe void ConstructSpFromSj(NativeStructNine* _Alval, sp* _Pdest, sj* _Src)
    {
    }

    /// <summary>
    /// Searches self from _Off for _Right. There is nothing to search, so null is returned.
    /// </summary>
    internal static unsafe ByteBuffer* quq(ByteBuffer* self, ulong _Off, ByteBuffer* _Right, ulong _Roff, ulong _Count)
    {
        return null;
    }

    /// <summary>
    /// Sends the I/O control request given by code. The manager carries no device to send it on,
    /// so nothing is sent.
    /// </summary>
    internal static unsafe void SendIoControl(HwMgr.SerialAddressBufferMgr* self, uint code, void* bufPtr, uint bufLen, void* rtrnPtr, uint rtrnLen, HwMgr.SerialAddressBufferMgr._IoCtrlStruct* ioPtr, uint timeout)
    {
    }

    internal static unsafe void ClearMapTree(std.MapBase* self)
    {
    }

    /// <summary>
    /// Looks up the node for _Keyval. There is nothing to search, so null is returned.
    /// </summary>
    internal static unsafe std.ListBase._Node* FindMapNode(std.MapBase* self, int* _Keyval)
    {
        return null;
    }

    internal static unsafe void rbj(std.ListHead* self)
    {
    }

    /// <summary>
    /// Links the node into the map and writes it into the caller-owned result.
    /// </summary>
    internal static unsafe void LinkMapNode(std.MapBase* self, std.InsertResult* result, ulong _Newnode, bool _Leftish)
    {
        *(ulong*)result = _Newnode;
    }

    internal static unsafe void rcm(std.ListHead* self)
    {
    }

    /// <summary>
    /// Builds the node from the key. The key carries no data, so no node is made and 0 is
    /// returned.
    /// </summary>
    internal static unsafe ulong BuildInsertKeyNode(std.ListAllocator* self, std.InsertKey* _Val)
    {
        return 0uL;
    }

    internal static unsafe ulong BuildValueRefNode(std.ListAllocator* self, std.ValueRef* _Val)
    {
        return 0uL;
    }

    internal static unsafe void ConstructElementEndFromValueRef(std.NativeStructThirteen* _Alval, std.ElementEnd* _Pdest, std.ValueRef* _Src)
    {
    }

    /// <summary>
    /// Copies [_First, _Last) to _Dest element by element. The elements carry no data, so nothing
    /// is copied; the end of the destination range is returned.
    /// </summary>
    internal static unsafe ByteBuffer* CopyBytesRangeTagged(ByteBuffer* _First, ByteBuffer* _Last, ByteBuffer* _Dest, StringAllocator* _Al, long __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005)
    {
        return _Dest + (_Last - _First);
    }

    /// <summary>
    /// The shared address parse step. The state carries nothing to parse, so nothing is done.
    /// </summary>
    internal static unsafe void ParseBaseAddress(HwMgr.AddressParseState* self)
    {
    }

    /// <summary>
    /// The shared EEPROM address parse step. The state carries nothing to parse, so it always
    /// reports success.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ParseBaseEepromAddress(HwMgr.AddressParseState* self)
    {
        return true;
    }

    /// <summary>
    /// Frees a buffer allocated by NewArray. A null pointer frees nothing.
    /// </summary>
    internal static unsafe void DeleteArray(void* _Ptr)
    {
        Marshal.FreeHGlobal((System.IntPtr)_Ptr);
    }

    /// <summary>
    /// Allocates a native buffer of _Size bytes.
    /// </summary>
    internal static unsafe void* NewArray(ulong _Size)
    {
        return (void*)Marshal.AllocHGlobal((nint)_Size);
    }

    internal static unsafe void DestroyAddressRegistry(HwMgr.AddressRegistry* self)
    {
    }

    internal static unsafe void ParseBaseState(HwMgr.ParseState* self)
    {
    }

    internal static unsafe void ResetM24C32(HwMgr.I2CbusM24C32EepromAddress* self)
    {
    }

    internal static unsafe void DestroyAbnTree(std.abn* self)
    {
    }

    internal static unsafe long FindAbnNode(std.abn* self, int* _Keyval)
    {
        return 0L;
    }

    internal static unsafe void AdvanceAbv(std.abv* self)
    {
    }

    internal static unsafe void AdvanceAdn(std.adn* self)
    {
    }

    internal static unsafe void LinkAdfNode(std.adf* self, std.ado* result, std.adj._Node* _Newnode, bool _Leftish)
    {
    }

    internal static unsafe void RetreatAdn(std.adn* self)
    {
    }

    internal static unsafe std.adj._Node* BuildUshortNode(std.adk* self, ushort* _Val)
    {
        return null;
    }

    internal static unsafe void ReleaseAenNodes(std.aen* self)
    {
    }

    internal static unsafe long FindSyNode(std.sy* self, ByteBuffer* _Keyval)
    {
        return 0L;
    }

    internal static unsafe void LinkSyNodeAt(std.sy* self, std.sz* result, std.sg _Where, std.tb._Node* _Newnode)
    {
    }

    internal static unsafe void AdvanceTd(std.td* self)
    {
    }

    internal static unsafe void RetreatTd(std.td* self)
    {
    }

    internal static unsafe std.tb._Node* BuildSrNode(std.ta* self, std.sr* _Val)
    {
        return null;
    }

    internal static unsafe void CopyConstructSr(NativeStructTen* _Alval, std.sr* _Pdest, std.sr* _Src)
    {
    }

    internal static unsafe void ClearAfkPair(std.afk* self)
    {
    }

    internal static unsafe void ClearAfmTree(std.afm* self)
    {
    }

    internal static unsafe void ClearAfoTree(std.afo* self)
    {
    }

    internal static unsafe long FindAfmNode(std.afm* self, ByteBuffer* _Keyval)
    {
        return 0L;
    }

    internal static unsafe void LookupAfoKey(std.afo* self, std.aga* result, int* _Keyval)
    {
        *(long*)result = 0L;
    }

    internal static unsafe long FindAfoNode(std.afo* self, int* _Keyval)
    {
        return 0L;
    }

    internal static unsafe void AdvanceAgf(std.agf* self)
    {
    }

    internal static unsafe void AdvanceAge(std.age* self)
    {
    }

    internal static unsafe void LinkAfmNode(std.afm* self, std.agj* result, std.afw._Node* _Newnode, bool _Leftish)
    {
    }

    internal static unsafe void LinkAfoNode(std.afo* self, std.agk* result, std.agb._Node* _Newnode, bool _Leftish)
    {
    }

    internal static unsafe void ConstructAfkPair(std.afk* self, ByteBuffer* _Val1, HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* _Val2)
    {
    }

    internal static unsafe std.afw._Node* BuildAfhNode(std.afv* self, std.afh* _Val)
    {
        return null;
    }

    internal static unsafe std.agb._Node* BuildAfiNode(std.agc* self, std.afi* _Val)
    {
        return null;
    }

    internal static unsafe long FindMapCursorNode(MapBase* self, int* _Keyval)
    {
        return 0L;
    }

    internal static unsafe void ReleaseUsbDeviceInfo(HwMgr.UsbDeviceInfo* self)
    {
    }

    internal static unsafe void CopyAssignAdf(std.adf* self, std.adf* _Right)
    {
    }

    internal static unsafe void CopyAssignAfm(std.afm* self, std.afm* _Right)
    {
    }

    internal static unsafe void RetreatAge(std.age* self)
    {
    }

    internal static unsafe void RetreatAgf(std.agf* self)
    {
    }

    internal static unsafe void DestroyAgp(std.agp* self)
    {
    }

    internal static unsafe void ConstructAfrFromAfi(NativeStructEighteen* _Alval, std.afr* _Pdest, std.afi* _Src)
    {
    }

    internal static unsafe void StoreByteRegister(HwMgr.agt* self, byte value)
    {
    }

    internal static unsafe void StoreShortRegister(HwMgr.agu* self, ushort value)
    {
    }

    internal static unsafe void StoreIntRegister(HwMgr.agv* self, uint value)
    {
    }

    internal static unsafe void StoreLongRegister(HwMgr.agw* self, ulong value)
    {
    }

    internal static unsafe void LinkAbnNode(std.abn* self, std.aid* result, ulong position, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
    }

    internal static unsafe void RetreatAbv(std.abv* self)
    {
    }

    internal static unsafe ulong BuildAicNode(std.abu* self, std.aic* _Val)
    {
        return 0uL;
    }

    internal static unsafe ulong BuildAieNode(std.ListAllocator* self, std.aie* _Val)
    {
        return 0uL;
    }

    internal static unsafe void DestroyAmsTree(std.ams* self)
    {
    }

    internal static unsafe std.amz._Node* FindAmsNode(std.ams* self, std.ByteBuffer* _Keyval)
    {
        return null;
    }

    internal static unsafe void uhx(std.ana* self)
    {
    }

    internal static unsafe void LinkAmsNode(std.ams* self, std.ane* result, std.any* position, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
    }

    internal static unsafe void uio(std.ana* self)
    {
    }

    internal static unsafe std.any* BuildAmqNode(std.amy* self, std.amq* _Val)
    {
        return null;
    }

    internal static unsafe void ConstructAmuFromAmq(NativeStructTwentyOne* _Alval, std.amu* _Pdest, std.amq* _Src)
    {
    }

    internal static unsafe void LookupAdfKey(std.adf* self, std.anh* result, ushort* _Keyval)
    {
    }

    internal static HwMgr.UsbPreampEepromAddress.BlockParams BuildPreampBlockParams(uint offset, uint len)
    {
        return default(HwMgr.UsbPreampEepromAddress.BlockParams);
    }

    internal static unsafe void DestroySyTree(std.sy* self)
    {
    }

    internal static unsafe uint ReadAdsChannel(HwMgr.ADS1258ChannelReadAddress* self, uint arg)
    {
        return 0u;
    }

    /// <summary>
    /// Copies the range element by element and returns the end of the written destination range.
    /// </summary>
    internal static unsafe HwMgr.Address._dataPacket* CopyPacketRangeTagged(HwMgr.Address._dataPacket* _First, HwMgr.Address._dataPacket* _Last, HwMgr.Address._dataPacket* _Dest, DataPacketAllocator* _Al, long count, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
        }
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SyncBus(BusSyncAddress* self)
    {
        return false;
    }

    internal static unsafe void WriteSb2NonStdShort(Sb2NonStdAddress* self, ushort value)
    {
    }

    internal static unsafe void ApplySafeState(SafeStateAddress* self)
    {
    }

    internal static unsafe void WriteSb2Compound(Sb2CompoundAddress* self, byte value)
    {
    }

    internal static unsafe void ReadSb2Compound(Sb2CompoundAddress* self, byte* rtrn)
    {
    }

    internal static unsafe int WriteSb2CompoundPacketsByte(Sb2CompoundAddress* self, byte value, int pause, ValueBlock32* stream)
    {
        return 0;
    }

    internal static unsafe int WriteSb2CompoundPacketsShort(Sb2CompoundAddress* self, ushort value, int pause, ValueBlock32* stream)
    {
        return 0;
    }

    internal static unsafe int WriteSb2CompoundPacketsInt(Sb2CompoundAddress* self, uint value, int pause, ValueBlock32* stream)
    {
        return 0;
    }

    internal static unsafe int WriteSb2CompoundPacketsLong(Sb2CompoundAddress* self, ulong value, int pause, ValueBlock32* stream)
    {
        return 0;
    }

    internal static unsafe int GetSb2CompoundWriteCyclesByte(Sb2CompoundAddress* self, byte value, int pause, uint* width)
    {
        return 0;
    }

    internal static unsafe int GetSb2CompoundWriteCyclesShort(Sb2CompoundAddress* self, ushort value, int pause, uint* width)
    {
        return 0;
    }

    internal static unsafe int GetSb2CompoundWriteCyclesInt(Sb2CompoundAddress* self, uint value, int pause, uint* width)
    {
        return 0;
    }

    internal static unsafe int GetSb2CompoundWriteCyclesLong(Sb2CompoundAddress* self, ulong value, int pause, uint* width)
    {
        return 0;
    }

    internal static unsafe HwMgr.ControlLatch** CopyControlLatchesTagged(ControlLatchIterator _First, ControlLatchIterator _Last, HwMgr.ControlLatch** _Dest, ControlLatchPointerAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        return _Dest;
    }

    internal static unsafe ulong* CopyUlongsTagged(UlongIterator _First, UlongIterator _Last, ulong* _Dest, UlongAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        return _Dest;
    }

    internal static unsafe WordPack* CopyWordPacksTagged(WordPack* _First, WordPack* _Last, WordPack* _Dest, WordPackAllocator* _Al, long count, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
        }
        return _Dest;
    }

    internal static unsafe LongPack* CopyLongPacksTagged(LongPack* _First, LongPack* _Last, LongPack* _Dest, LongPackAllocator* _Al, long count, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
        }
        return _Dest;
    }

    internal static unsafe LongLongPack* CopyLongLongPacksTagged(LongLongPack* _First, LongLongPack* _Last, LongLongPack* _Dest, LongLongPackAllocator* _Al, long count, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First++, _Dest++)
        {
            *_Dest = *_First;
        }
        return _Dest;
    }

    internal static unsafe void WriteParenFreq(HwMgr.ParenFreqAddress* self, ulong value)
    {
    }

    internal static unsafe int WriteParenFreqPackets(HwMgr.ParenFreqAddress* self, ulong value, int pause, ValueBlock32* stream)
    {
        return 0;
    }

    internal static unsafe void WriteAd9954(AD9954Address* address, uint value)
    {
    }

    internal static unsafe void WritePrestoFreq(PrestoFreqAddress* address, ulong value)
    {
    }
}
