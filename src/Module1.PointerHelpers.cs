/*
 * Low-level helpers that Module1 uses to work on native memory through raw pointers. An iterator
 * here is a single 64-bit address held in its first 8 bytes. Begin helpers copy the start address
 * out of a container block. Advance and offset helpers add the element size, which is 40 bytes for
 * ByteBuffer elements and 8 for pointer slots, and comparisons look only at that address.
 * Construct and assign helpers copy one pointer under a scope-exit flag that deletes the slot if
 * the copy throws, and release helpers hand buffers to delete. Other members wrap critical-section
 * entry and exit, forward single characters to stream readers and writers, pack a 16-bit ID as 11
 * upper and 5 lower bits, or return a constant or their argument.
 */
using System.Runtime.InteropServices;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Runs CopyConstructEeHeader on the slot only when _Ptr is non-null. If CopyConstructEeHeader throws, the finally block deletes
    /// the slot; on a normal return the guard is dismissed and the slot is kept.
    /// </summary>
    internal static unsafe void InvokeWithCleanupGuard(std.EeHeaderAccessInfoAllocator* a, HwMgr.EeHeaderAccessInfo* _Ptr, HwMgr.EeHeaderAccessInfo* _Val)
    {
        // The slot pointer is captured as it is on entry, and the finally block deletes this
        // captured value, not whatever _Ptr holds later.
        var scopeExit_Val = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            // A null slot leaves nothing to construct into. The flag is set before returning so
            // the finally block skips delete for the null pointer.
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            CopyConstructEeHeader(_Ptr, _Val);
            // Dismissal comes after CopyConstructEeHeader on purpose: the slot is freed only when CopyConstructEeHeader has thrown.
            scopeExit_Dismissed = true;
        }
        finally
        {
            // Reached with the flag still false only when CopyConstructEeHeader threw, so the partly built slot is
            // released while the exception continues upward.
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit_Val, _Ptr);
            }
        }
    }

    /// <summary>
    /// Pass-through that returns _Arg unchanged. The pointee is neither read nor copied.
    /// </summary>
    internal static unsafe HwMgr.EeHeaderAccessInfo* ReturnAccessInfoPointer(HwMgr.EeHeaderAccessInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing with a. Callers get no effect beyond the call itself.
    /// </summary>
    internal static unsafe void NoOpBoolStruct(std._Bool_struct* a)
    {
        // intentionally empty
    }

    /// <summary>
    /// Compares the bytes the two pointers address, not the addresses themselves, and dereferences
    /// both without a null test. The conditional turns the comparison into true or false. MarshalAs
    /// U1 makes native callers see a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreCharPointeeEqual(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right ? 1 != 0 : 0 != 0;
    }

    /// <summary>
    /// Same pointee comparison as AreCharPointeeEqual, but over 4-byte ints. Example: two different
    /// addresses that both hold 7 compare equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ArePointeeIntEqual(int* _Left, int* _Right)
    {
        return *_Left == *_Right ? 1 != 0 : 0 != 0;
    }

    /// <summary>
    /// ~0 flips every bit of 0, which as a two's-complement int is -1.
    /// </summary>
    internal static int ReturnMinusOne()
    {
        return ~0;
    }

    /// <summary>
    /// Passes 0x200 as the value and 0xE00 as the mask to SetIosFlags, then returns the same stream
    /// pointer so calls can chain. The value 0x200 lies inside the mask 0xE00.
    /// </summary>
    internal static unsafe std.ios_base* SetIosHexFlags(std.ios_base* _Iosbase)
    {
        SetIosFlags(_Iosbase, 0x200, 0xE00);
        return _Iosbase;
    }

    /// <summary>
    /// Same shape as SetIosHexFlags with value 0x80 and mask 0x1C0. The value again lies inside the
    /// mask.
    /// </summary>
    internal static unsafe std.ios_base* SetIosDecFlags(std.ios_base* _Iosbase)
    {
        SetIosFlags(_Iosbase, 0x80, 0x1C0);
        return _Iosbase;
    }

    /// <summary>
    /// Returns whatever AppendString returns after appending _Right to a.
    /// </summary>
    internal static unsafe std.ByteBuffer* ConcatStringPointers(std.ByteBuffer* a, std.ByteBuffer* _Right)
    {
        return AppendString(a, _Right);
    }

    /// <summary>
    /// Maps four bits of _Mode onto a different bit set and returns it. The pointer a is never
    /// read.
    /// </summary>
    internal static unsafe int BuildOpenModeFlags(std.NativeOpenModeFlags* a, int _Mode)
    {
        int _Bits = 0;
        // Bit 0x01 of _Mode picks the starting value: _Bits stays 0 when the bit is set and
        // becomes 0x04 when it is clear. Example: _Mode 0 gives 0x04 here, and the next test adds
        // 0x02, ending at 0x06.
        _Bits = (_Mode & 1) != 0 ? _Bits : 0x04;
        // The test is inverted, so 0x02 is added only when bit 0x02 of _Mode is clear. Example:
        // _Mode 3 has both low bits set, so neither 0x04 nor 0x02 is added and the result is 0.
        if ((_Mode & 2) == 0)
        {
            _Bits |= 0x02;
        }

        // Bits 0x08 and 0x04 of _Mode map to 0x08 and 0x10. Example: _Mode 0x0D (bits 0x01, 0x04
        // and 0x08) yields 0x02 | 0x08 | 0x10 = 0x1A.
        if ((_Mode & 8) != 0)
        {
            _Bits |= 0x08;
        }

        if ((_Mode & 4) != 0)
        {
            _Bits |= 0x10;
        }

        // Bits of _Mode other than 0x01, 0x02, 0x04 and 0x08 do not affect the result.
        return _Bits;
    }

    /// <summary>
    /// Overwrites only the first byte at a with _Ch and returns a for chaining. No other byte
    /// changes and no terminator is written.
    /// </summary>
    internal static unsafe std.NativeCharBuffer* AssignCharAtPointer(std.NativeCharBuffer* a, sbyte _Ch)
    {
        *(sbyte*)a = _Ch;
        return a;
    }

    /// <summary>
    /// Pass-through that returns the allocator pointer it receives.
    /// </summary>
    internal static unsafe std.CharAllocator* ReturnIteratorPointer(std.CharAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ByteBuffer* ReturnStringPointer(std.ByteBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always false, whatever the two arguments point to.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnFalseEqualityChar(std.CharAllocator* _Left, std.CharAllocator* _Right)
    {
        return false;
    }

    /// <summary>
    /// Same single-byte store at the start of the buffer as AssignCharAtPointer.
    /// </summary>
    internal static unsafe std.NativeCharBuffer* AssignCharAtPointerAlt(std.NativeCharBuffer* a, sbyte _Ch)
    {
        *(sbyte*)a = _Ch;
        return a;
    }

    /// <summary>
    /// Always true. Neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnTrueEquality(std.CharAllocator* a, std.CharAllocator* b)
    {
        return true;
    }

    /// <summary>
    /// Views a as its std.exception base and passes it to DestroyException. No throw statement runs
    /// here.
    /// </summary>
    internal static unsafe void ThrowLogicErrorBase(std.logic_error* a)
    {
        DestroyException((std.exception*)a);
    }

    /// <summary>
    /// Same as ThrowLogicErrorBase, starting from an invalid_argument.
    /// </summary>
    internal static unsafe void ThrowInvalidArgumentBase(std.invalid_argument* a)
    {
        DestroyException((std.exception*)a);
    }

    /// <summary>
    /// Passes the lock straight to EnterCriticalSection, so its storage must begin with an
    /// initialized _RTL_CRITICAL_SECTION. Each entry has to be matched by one
    /// LeaveCriticalSectionLock on the same thread.
    /// </summary>
    internal static unsafe void EnterCriticalSectionLock(HwMgr.CritSecLock* a)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)a);
    }

    /// <summary>
    /// Leaves the section that EnterCriticalSectionLock entered. It must run on the thread that
    /// entered, once per entry.
    /// </summary>
    internal static unsafe void LeaveCriticalSectionLock(HwMgr.CritSecLock* a)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)a);
    }

    /// <summary>
    /// Stores plock in the first 8 bytes of a before entering, so ReleaseScopedCriticalSection can
    /// recover the lock from a alone. The call blocks until the section is free.
    /// </summary>
    internal static unsafe HwMgr.CritSecScopedLock* AcquireScopedCriticalSection(HwMgr.CritSecScopedLock* a, HwMgr.CritSecLock* plock)
    {
        *(HwMgr.CritSecLock**)a = plock;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)plock);
        return a;
    }

    /// <summary>
    /// a must have been filled by AcquireScopedCriticalSection, because its first 8 bytes are read
    /// back as the section to leave.
    /// </summary>
    internal static unsafe void ReleaseScopedCriticalSection(HwMgr.CritSecScopedLock* a)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)a);
    }

    /// <summary>
    /// Does nothing: b is ignored and no latch state is stored.
    /// </summary>
    internal static unsafe void SetLatchState(HwMgr.Latch* a, [MarshalAs(UnmanagedType.U1)] bool b)
    {
        // intentionally empty
    }

    /// <summary>
    /// Always false for any latch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnFalseLatch(HwMgr.Latch* a)
    {
        return false;
    }

    /// <summary>
    /// Always true for any latch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnTrueLatchBase(HwMgr.LatchBase* a)
    {
        return true;
    }

    /// <summary>
    /// Copies the whole of excpMsg into exceptionMessage, from offset 0 with the maximum count, which covers the
    /// string to its end. It then clears cfn.
    /// </summary>
    internal static unsafe void ReleaseExceptionMessage(std.ByteBuffer* excpMsg)
    {
        AssignSubstring(exceptionMessage, excpMsg, 0ul, ulong.MaxValue);
        // cfn is cleared only after AssignSubstring returns. If the copy throws, cfn keeps its
        // previous value.
        cfn = false;
    }

    /// <summary>
    /// Keeps only the low 8 bits of *_Meta in the default unchecked context. Example: 0x1FF becomes
    /// 0xFF, read as -1, and 0x80 becomes -128.
    /// </summary>
    internal static unsafe sbyte ReadSByteFromPointer(int* _Meta)
    {
        return (sbyte)*_Meta;
    }

    /// <summary>
    /// Drops the low 5 bits and keeps the upper 11, so the result is between 0 and 2047. Example:
    /// 0x0067 &gt;&gt; 5 = 3.
    /// </summary>
    internal static ushort ExtractIdUpperBits(ushort idVal)
    {
        return (ushort)((uint)idVal >> 5);
    }

    /// <summary>
    /// Keeps the low 5 bits through mask 0x1F, so the result is between 0 and 31. Example: 0x0072
    /// gives 0x12.
    /// </summary>
    internal static ushort ExtractIdLowerBits(ushort idVal)
    {
        return (ushort)(idVal & 0b000000000011111);
    }

    /// <summary>
    /// Puts idVal into the upper 11 bits of *trgt and keeps the low 5 bits of *trgt. Example: idVal
    /// 3 with *trgt 0x0027 gives (3 &lt;&lt; 5) | 0x07 = 0x0067. Bits of idVal above bit 10 are
    /// lost in the ushort cast, and ExtractIdUpperBits reads the value back.
    /// </summary>
    internal static unsafe void WriteIdToTargetBits(ushort idVal, ushort* trgt)
    {
        *trgt = (ushort)((idVal << 5) | (*trgt & 0b000000000011111));
    }

    /// <summary>
    /// ((t ^ v) &amp; 0x1F) ^ t keeps the upper 11 bits of t and takes the low 5 bits from idVal.
    /// Example: t 0x0067 with idVal 0x12 gives t ^ v = 0x75, masked to 0x15, and 0x15 ^ 0x67 =
    /// 0x72. ExtractIdLowerBits turns that back into 0x12.
    /// </summary>
    internal static unsafe void XorIdIntoTargetBits(ushort idVal, ushort* trgt)
    {
        *trgt = (ushort)(((*trgt ^ idVal) & 0b000000000011111) ^ *trgt);
    }

    /// <summary>
    /// Hands the stream and target to ReadCharFromStream and returns its result so reads can chain.
    /// </summary>
    internal static unsafe std.NativeInputStream* AppendSByteToStream(std.NativeInputStream* _Istr, sbyte* _Ch)
    {
        return ReadCharFromStream(_Istr, _Ch);
    }

    /// <summary>
    /// The byte pointer is reinterpreted as sbyte, so the same storage is filled. A stored 0xC8
    /// reads as 200 through the byte view and -56 through the sbyte view.
    /// </summary>
    internal static unsafe std.NativeInputStream* AppendByteToStream(std.NativeInputStream* _Istr, byte* _Ch)
    {
        return ReadCharFromStream(_Istr, (sbyte*)_Ch);
    }

    /// <summary>
    /// The cast keeps the bit pattern, so 200 is passed on as -56.
    /// </summary>
    internal static unsafe std.NativeOutputStream* AppendByteToOutStream(std.NativeOutputStream* _Ostr, byte _Ch)
    {
        return WriteCharToStream(_Ostr, (sbyte)_Ch);
    }

    /// <summary>
    /// Pass-through that returns the input stream pointer unchanged.
    /// </summary>
    internal static unsafe std.NativeInputStream* ReturnStreamPointer(std.NativeInputStream* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Appends _Right from offset 0 with the largest possible count, so no length limit applies.
    /// Returns AppendSubstring's result.
    /// </summary>
    internal static unsafe std.ByteBuffer* ConcatStringRange(std.ByteBuffer* a, std.ByteBuffer* _Right)
    {
        return AppendSubstring(a, _Right, 0ul, ulong.MaxValue);
    }

    /// <summary>
    /// Does nothing with the device info.
    /// </summary>
    internal static unsafe void NoOpDeviceInfo(HwMgr.DeviceInfo* a)
    {
    }

    /// <summary>
    /// Copies the first 8 bytes of the block, its start address, into the iterator, giving an
    /// iterator to the first element. A null start yields a null iterator.
    /// </summary>
    internal static unsafe std.StringVectorIterator* GetVectorBegin(std.EntryBlock32* a, std.StringVectorIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Const overload with the same 8-byte copy as the mutable GetVectorBegin.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator* GetVectorBegin(std.EntryBlock32* a, std.StringVectorConstIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Does nothing with the operation pointer.
    /// </summary>
    internal static unsafe void NoOpOperationPointer(std.NativeOperationPointer* a)
    {
    }

    /// <summary>
    /// 461168601842738790 is ulong.MaxValue divided by 40, rounded down. That many 40-byte
    /// elements, the stride used by OffsetBy40Bytes, still has a byte size that fits in 64 bits.
    /// The block is not read.
    /// </summary>
    internal static unsafe ulong ReturnMaxElementCount(std.EntryBlock32* a)
    {
        return 461168601842738790UL;
    }

    /// <summary>
    /// Hands the buffer to delete. The element count argument is ignored.
    /// </summary>
    internal static unsafe void ReleaseBufferPointer(std.StringAllocator* a, std.ByteBuffer* _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores _Parg as the iterator's address. _Pvector is ignored, so the iterator keeps no link
    /// to its container.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator* AssignStringVectorConstIterator(std.StringVectorConstIterator* a, std.ByteBuffer* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Iterators differ exactly when their stored addresses differ. Nothing else is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreIteratorsNotEqual(std.StringVectorConstIterator* a, std.StringVectorConstIterator* _Right)
    {
        return *(long*)a != *(long*)_Right;
    }

    /// <summary>
    /// Mutable counterpart of AssignStringVectorConstIterator, with the same single store.
    /// </summary>
    internal static unsafe std.StringVectorIterator* AssignStringVectorIterator(std.StringVectorIterator* a, std.ByteBuffer* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Equal exactly when the stored addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreIteratorsEqual(std.StringVectorConstIterator* a, std.StringVectorConstIterator* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Does nothing with the two iterators.
    /// </summary>
    internal static unsafe void NoOpIteratorPair(std.StringVectorConstIterator* a, std.StringVectorConstIterator* b)
    {
    }

    /// <summary>
    /// The nonscalar tag selects the element-by-element copy in CopyRangeToDestinationTagged rather than a raw memory copy,
    /// since 40-byte elements are not plain pointers.
    /// </summary>
    internal static unsafe std.ByteBuffer* CopyRangeToDestination(std.StringVectorConstIterator _First, std.StringVectorConstIterator _Last, std.ByteBuffer* _Dest, std.StringAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _t = default;
        // Returns whatever CopyRangeToDestinationTagged returns for the copied range.
        return CopyRangeToDestinationTagged(_First, _Last, _Dest, _Al, _t);
    }

    internal static unsafe std.ByteBuffer* ReturnBytePointer(std.ByteBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag that carries no data. Both arguments are ignored, and only the tag's
    /// type matters to overload choice.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ReturnNonscalarTagFromPair(std.ByteBuffer* a, std.ByteBuffer* b)
    {
        std._Nonscalar_ptr_iterator_tag _In = default;
        return _In;
    }

    /// <summary>
    /// Same empty nonscalar tag, here for an iterator and a pointer-to-pointer pair.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ReturnNonscalarTagFromIterator(std.StringVectorConstIterator* a, std.ByteBuffer** b)
    {
        std._Nonscalar_ptr_iterator_tag _In = default;
        return _In;
    }

    /// <summary>
    /// Second pass-through of a ByteBuffer pointer, identical to ReturnBytePointer.
    /// </summary>
    internal static unsafe std.ByteBuffer* ReturnBytePointerAlt(std.ByteBuffer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the stored address as the element pointer. No range or null check is made.
    /// </summary>
    internal static unsafe std.ByteBuffer* DereferenceBytePointer(std.StringVectorConstIterator* a)
    {
        return (std.ByteBuffer*)*(long*)a;
    }

    /// <summary>
    /// Moves forward by one 40-byte element. Example: address 1000 becomes 1040. The stride must
    /// match OffsetBy40Bytes.
    /// </summary>
    internal static unsafe std.StringVectorConstIterator* AdvanceIteratorBy40(std.StringVectorConstIterator* a)
    {
        *(long*)a = *(long*)a + 40L;
        return a;
    }

    /// <summary>
    /// Always 1; the handle is not read.
    /// </summary>
    internal static unsafe int ReturnOneHandle(HwMgr.AddressHandle* a)
    {
        return 1;
    }

    /// <summary>
    /// Always false; the handle is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnFalseHandle(HwMgr.AddressHandle* a)
    {
        return false;
    }

    /// <summary>
    /// Always runs DestroyUsbScanner first, then bit 0 of b decides whether the storage is also
    /// deleted. Example: b 1 destroys and deletes, while b 0 or 2 only destroys, and other bits are
    /// ignored. The returned pointer equals a either way, so it must not be dereferenced after a
    /// delete.
    /// </summary>
    internal static unsafe void* DisposeUsbScanner(HwMgr.UsbScanner* a, uint b)
    {
        DestroyUsbScanner(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Same destroy-then-maybe-delete sequence as DisposeUsbScanner, using DestroyDeviceString.
    /// </summary>
    internal static unsafe void* DisposeDeviceString(HwMgr.DeviceString* a, uint b)
    {
        DestroyDeviceString(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Same sequence again, using DestroyPciDeviceString.
    /// </summary>
    internal static unsafe void* DisposePciDeviceString(HwMgr.PciDeviceString* a, uint b)
    {
        DestroyPciDeviceString(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// The element address is the start address read from the block's first 8 bytes plus _Pos × 40.
    /// Example: start 0x1000 with _Pos 3 gives 0x1000 + 120 = 0x1078. No bounds check is made.
    /// </summary>
    internal static unsafe std.ByteBuffer* OffsetBy40Bytes(std.EntryBlock32* a, ulong _Pos)
    {
        return (std.ByteBuffer*)((long)(_Pos * 40ul) + *(long*)a);
    }

    /// <summary>
    /// Same arithmetic with an 8-byte stride for pointer slots. Example: _Pos 3 lands 24 bytes past
    /// the start.
    /// </summary>
    internal static unsafe HwMgr.SerialDeviceInfo** OffsetBy8BytesSerial(std.OverlayBlock32* a, ulong _Pos)
    {
        return (HwMgr.SerialDeviceInfo**)((long)(_Pos * 8ul) + *(long*)a);
    }

    /// <summary>
    /// Copies the block's start address into the iterator, as GetVectorBegin does.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* CopyLongToOxIterator(std.OwnerBlock32* a, std.NativeBuilderIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Start address plus _Pos × 8, as in OffsetBy8BytesSerial.
    /// </summary>
    internal static unsafe HwMgr.DeviceBuilder** OffsetBy8BytesBuilder(std.OwnerBlock32* a, ulong _Pos)
    {
        return (HwMgr.DeviceBuilder**)((long)(_Pos * 8ul) + *(long*)a);
    }

    /// <summary>
    /// Start address plus _Pos × 8, with no bounds check.
    /// </summary>
    internal static unsafe HwMgr.PciDeviceInfo** OffsetBy8BytesPciInfo(std.OutputBlock32* a, ulong _Pos)
    {
        return (HwMgr.PciDeviceInfo**)((long)(_Pos * 8ul) + *(long*)a);
    }

    /// <summary>
    /// Copies through CopyAssignNativeStringBase using the base views of both operands, then
    /// returns the destination for chaining.
    /// </summary>
    internal static unsafe std.NativeStringOperand* AssignHandleOperator(std.NativeStringOperand* a, std.NativeStringOperand* _Right)
    {
        CopyAssignNativeStringBase((std.NativeStringBase*)a, (std.NativeStringBase*)_Right);
        return a;
    }

    /// <summary>
    /// Start address plus _Pos × 8 for IviDeviceInfo pointer slots.
    /// </summary>
    internal static unsafe HwMgr.IviDeviceInfo** OffsetBy8BytesIvi(std.OffsetBlock32* a, ulong _Pos)
    {
        return (HwMgr.IviDeviceInfo**)((long)(_Pos * 8ul) + *(long*)a);
    }

    /// <summary>
    /// Copies the first 8 bytes of the block into the iterator as its begin address.
    /// </summary>
    internal static unsafe std.BuilderIteratorVectorIterator* CopyLongToBuilderIteratorVectorIterator(std.PathBlock32* a, std.BuilderIteratorVectorIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// The stored address is returned as a pointer to a DeviceBuilder pointer slot.
    /// </summary>
    internal static unsafe HwMgr.DeviceBuilder** DereferenceOxIterator(std.NativeBuilderIterator* a)
    {
        return (HwMgr.DeviceBuilder**)*(long*)a;
    }

    /// <summary>
    /// Not equal exactly when the stored addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreDeviceBuilderVectorConstIteratorsNotEqual(std.DeviceBuilderVectorConstIterator* a, std.DeviceBuilderVectorConstIterator* _Right)
    {
        return *(long*)a != *(long*)_Right;
    }

    /// <summary>
    /// Returns the stored address as a pointer to an element iterator.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* DereferenceBuilderIteratorVectorIterator(std.BuilderIteratorVectorIterator* a)
    {
        return (std.NativeBuilderIterator*)*(long*)a;
    }

    /// <summary>
    /// Compares only the stored addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreBuilderIteratorVectorConstIteratorsNotEqual(std.BuilderIteratorVectorConstIterator* a, std.BuilderIteratorVectorConstIterator* _Right)
    {
        return *(long*)a != *(long*)_Right;
    }

    /// <summary>
    /// Does nothing with the range.
    /// </summary>
    internal static unsafe void NoOpAddressRange(std.StateBlock32* a, HwMgr.Address** b, HwMgr.Address** i)
    {
    }

    /// <summary>
    /// Does nothing: the range's DeviceBuilder objects are left alive.
    /// </summary>
    internal static unsafe void NoOpDeviceBuilderRange(std.OwnerBlock32* a, HwMgr.DeviceBuilder** _First, HwMgr.DeviceBuilder** _Last)
    {
    }

    internal static unsafe void NoOpDeviceBuilderPair(std.OwnerBlock32* a, HwMgr.DeviceBuilder** b, HwMgr.DeviceBuilder** i)
    {
    }

    internal static unsafe void NoOpPlIterator(std.NativePlIterator* a)
    {
    }

    /// <summary>
    /// Returns the allocator it was given; nothing is copied.
    /// </summary>
    internal static unsafe std.DeviceBuilderPointerAllocator* ReturnDeviceBuilderPointerAllocator(std.DeviceBuilderPointerAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// The second allocator is ignored and a is returned.
    /// </summary>
    internal static unsafe std.DeviceBuilderPointerAllocator* ReturnDeviceBuilderPointerAllocator(std.DeviceBuilderPointerAllocator* a, std.DeviceBuilderPointerAllocator* b)
    {
        return a;
    }

    internal static unsafe void NoOpPmIterator(std.NativePmIterator* a)
    {
    }

    /// <summary>
    /// Returns the allocator it was given.
    /// </summary>
    internal static unsafe std.PciDeviceInfoPointerAllocator* ReturnPciDeviceInfoPointerAllocator(std.PciDeviceInfoPointerAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// Ignores b and returns a.
    /// </summary>
    internal static unsafe std.PciDeviceInfoPointerAllocator* ReturnPciDeviceInfoPointerAllocator(std.PciDeviceInfoPointerAllocator* a, std.PciDeviceInfoPointerAllocator* b)
    {
        return a;
    }

    internal static unsafe void NoOpPnIterator(std.NativePnIterator* a)
    {
    }

    internal static unsafe std.IviDeviceInfoPointerAllocator* ReturnIviDeviceInfoPointerAllocator(std.IviDeviceInfoPointerAllocator* a)
    {
        return a;
    }

    internal static unsafe std.IviDeviceInfoPointerAllocator* ReturnIviDeviceInfoPointerAllocator(std.IviDeviceInfoPointerAllocator* a, std.IviDeviceInfoPointerAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// Does nothing with the two iterators.
    /// </summary>
    internal static unsafe void NoOpPaRange(std.PathBlock32* a, std.NativeBuilderIterator* b, std.NativeBuilderIterator* i)
    {
    }

    internal static unsafe void NoOpPoIterator(std.NativePoIterator* a)
    {
        // intentionally empty
    }

    internal static unsafe std.BuilderIteratorAllocator* ReturnBuilderIteratorAllocator(std.BuilderIteratorAllocator* a)
    {
        return a;
    }

    internal static unsafe std.BuilderIteratorAllocator* ReturnBuilderIteratorAllocator(std.BuilderIteratorAllocator* a, std.BuilderIteratorAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// Stores _Parg as the iterator address; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* AssignOxFromBuilder(std.NativeBuilderIterator* a, HwMgr.DeviceBuilder** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Moves forward one 8-byte slot. Example: 0x2000 becomes 0x2008.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* AdvanceOxByEight(std.NativeBuilderIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    internal static unsafe HwMgr.DeviceBuilder** DereferenceDeviceBuilderVectorConstIterator(std.DeviceBuilderVectorConstIterator* a)
    {
        return (HwMgr.DeviceBuilder**)*(long*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreDeviceBuilderVectorConstIteratorsEqual(std.DeviceBuilderVectorConstIterator* a, std.DeviceBuilderVectorConstIterator* _Right)
    {
        // Equal exactly when the stored addresses match.
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Stores the slot address _Parg; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.BuilderIteratorVectorIterator* AssignBuilderIteratorVectorIteratorFromOx(std.BuilderIteratorVectorIterator* a, std.NativeBuilderIterator* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.BuilderIteratorVectorIterator* AdvanceBuilderIteratorVectorIteratorByEight(std.BuilderIteratorVectorIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    internal static unsafe std.NativeBuilderIterator* DereferenceBuilderIteratorVectorConstIterator(std.BuilderIteratorVectorConstIterator* a)
    {
        return (std.NativeBuilderIterator*)*(long*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreBuilderIteratorVectorConstIteratorsEqual(std.BuilderIteratorVectorConstIterator* a, std.BuilderIteratorVectorConstIterator* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// 2305843009213693951 is 2^61 − 1, which is ulong.MaxValue divided by 8, rounded down. That
    /// many 8-byte pointer slots still has a byte size that fits in 64 bits.
    /// </summary>
    internal static unsafe ulong ReturnMaxKfCount(std.StateBlock32* a)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Same 2^61 − 1 limit for 8-byte slots; the block is not read.
    /// </summary>
    internal static unsafe ulong ReturnMaxOwCount(std.OwnerBlock32* a)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Hands the slot array to delete; the count is ignored.
    /// </summary>
    internal static unsafe void ReleaseDeviceBuilderPointerAllocatorBuffer(std.DeviceBuilderPointerAllocator* a, HwMgr.DeviceBuilder** _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    internal static unsafe void NoOpOyRange(std.OutputBlock32* a, HwMgr.PciDeviceInfo** _First, HwMgr.PciDeviceInfo** _Last)
    {
    }

    internal static unsafe void ReleasePciDeviceInfoPointerAllocatorBuffer(std.PciDeviceInfoPointerAllocator* a, HwMgr.PciDeviceInfo** _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns b unchanged; a is not read.
    /// </summary>
    internal static unsafe std.NativeStringResult* ReturnHbIterator(std.NativeStringBase* a, std.NativeStringResult* b)
    {
        return b;
    }

    internal static unsafe void NoOpOzRange(std.OffsetBlock32* a, HwMgr.IviDeviceInfo** _First, HwMgr.IviDeviceInfo** _Last)
    {
    }

    internal static unsafe void ReleaseIviDeviceInfoPointerAllocatorBuffer(std.IviDeviceInfoPointerAllocator* a, HwMgr.IviDeviceInfo** _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same 2^61 − 1 slot limit as ReturnMaxKfCount.
    /// </summary>
    internal static unsafe ulong ReturnMaxPaCount(std.PathBlock32* a)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe void NoOpPaRangeAlt(std.PathBlock32* a, std.NativeBuilderIterator* _First, std.NativeBuilderIterator* _Last)
    {
    }

    internal static unsafe void ReleaseBuilderIteratorAllocatorBuffer(std.BuilderIteratorAllocator* a, std.NativeBuilderIterator* _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Moves back _Off slots of 8 bytes. Example: _Off 2 moves 16 bytes toward lower addresses, and
    /// a negative _Off moves forward.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* RetreatOxByEight(std.NativeBuilderIterator* a, long _Off)
    {
        *(long*)a = *(long*)a + _Off * -8L;
        return a;
    }

    internal static unsafe std.DeviceBuilderVectorConstIterator* AssignDeviceBuilderVectorConstIteratorFromBuilder(std.DeviceBuilderVectorConstIterator* a, HwMgr.DeviceBuilder** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    /// <summary>
    /// Moves forward one 8-byte slot.
    /// </summary>
    internal static unsafe std.DeviceBuilderVectorConstIterator* AdvanceDeviceBuilderVectorConstIteratorByEight(std.DeviceBuilderVectorConstIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    internal static unsafe void NoOpDeviceBuilderVectorConstIteratorPair(std.DeviceBuilderVectorConstIterator* a, std.DeviceBuilderVectorConstIterator* b)
    {
    }

    internal static unsafe std.BuilderIteratorVectorConstIterator* AssignBuilderIteratorVectorConstIteratorFromOx(std.BuilderIteratorVectorConstIterator* a, std.NativeBuilderIterator* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.BuilderIteratorVectorConstIterator* AdvanceBuilderIteratorVectorConstIteratorByEight(std.BuilderIteratorVectorConstIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    internal static unsafe void NoOpBuilderIteratorVectorConstIteratorPair(std.BuilderIteratorVectorConstIterator* a, std.BuilderIteratorVectorConstIterator* b)
    {
    }

    internal static unsafe void NoOpKfAddressRange(std.StateBlock32* a, HwMgr.Address** _First, HwMgr.Address** _Last)
    {
    }

    internal static unsafe void ReleaseAddressPointerAllocatorBuffer(std.AddressPointerAllocator* a, HwMgr.Address** _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    internal static unsafe ulong ReturnMaxAddressPointerAllocatorCount(std.AddressPointerAllocator* a)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe ulong ReturnMaxDeviceBuilderPointerAllocatorCount(std.DeviceBuilderPointerAllocator* a)
    {
        return 2305843009213693951UL;
    }

    internal static unsafe ulong ReturnMaxBuilderIteratorAllocatorCount(std.BuilderIteratorAllocator* a)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Moves by _Off slots. Example: _Off −1 steps back 8 bytes, the same as RetreatOxByEight with
    /// 1.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* OffsetOxByEight(std.NativeBuilderIterator* a, long _Off)
    {
        *(long*)a = *(long*)a + _Off * 8L;
        return a;
    }

    /// <summary>
    /// Same signed 8-byte stepping as OffsetOxByEight.
    /// </summary>
    internal static unsafe std.DeviceBuilderVectorConstIterator* OffsetDeviceBuilderVectorConstIteratorByEight(std.DeviceBuilderVectorConstIterator* a, long _Off)
    {
        *(long*)a = *(long*)a + _Off * 8L;
        return a;
    }

    /// <summary>
    /// The constants 1, 2, 4 and 8 returned by these four methods are distinct single bits, and
    /// OR-ing all four gives 0x0F. None of the arguments is read.
    /// </summary>
    internal static unsafe int ReturnOneForPp(HwMgr.FlagOne* a)
    {
        return 1;
    }

    internal static unsafe int ReturnTwoForPq(HwMgr.FlagTwo* a)
    {
        return 2;
    }

    internal static unsafe int ReturnFourForPr(HwMgr.FlagFour* a)
    {
        return 4;
    }

    internal static unsafe int ReturnEightForPs(HwMgr.FlagEight* a)
    {
        return 8;
    }

    internal static unsafe HwMgr.Address** ReturnAddressPointer(HwMgr.Address** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the pointer value from *_Src into the slot; the Address object itself is not copied.
    /// A null slot returns at once with the flag set, so nothing is deleted.
    /// </summary>
    internal static unsafe void ConstructAddressAtPointer(std.AddressPointerAllocator* _Alval, HwMgr.Address** _Pdest, HwMgr.Address** _Src)
    {
        var scopeExit_Pdest = _Pdest;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Pdest == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Pdest = *_Src;
            // The flag is set only after the store, so the finally block deletes the slot only if
            // reading *_Src or writing *_Pdest threw.
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Same guarded copy as ConstructAddressAtPointer. The captured pointer _Pdest2 holds the same
    /// value as _Pdest.
    /// </summary>
    internal static unsafe void ConstructAddressAtPointerAlt(std.AddressPointerAllocator* _Alval, HwMgr.Address** _Pdest, HwMgr.Address** _Src)
    {
        var _Pdest2 = _Pdest;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Pdest == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Pdest = *_Src;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(_Pdest2, _Pdest);
            }
        }
    }

    internal static unsafe HwMgr.DeviceBuilder** ReturnBuilderPointer(HwMgr.DeviceBuilder** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Guarded pointer copy for DeviceBuilder slots, following ConstructAddressAtPointer step for
    /// step.
    /// </summary>
    internal static unsafe void ConstructBuilderAtPointer(std.DeviceBuilderPointerAllocator* _Alval, HwMgr.DeviceBuilder** _Pdest, HwMgr.DeviceBuilder** _Src)
    {
        var scopeExit_Pdest = _Pdest;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Pdest == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Pdest = *_Src;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Same guarded copy as ConstructBuilderAtPointer, with the capture named _Pdest2.
    /// </summary>
    internal static unsafe void ConstructBuilderAtPointerAlt(std.DeviceBuilderPointerAllocator* _Alval, HwMgr.DeviceBuilder** _Pdest, HwMgr.DeviceBuilder** _Src)
    {
        var _Pdest2 = _Pdest;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Pdest == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Pdest = *_Src;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(_Pdest2, _Pdest);
            }
        }
    }

    /// <summary>
    /// Does nothing, so the slot and the DeviceBuilder it points to are untouched.
    /// </summary>
    internal static unsafe void NoOpBuilderDestroy(std.DeviceBuilderPointerAllocator* _Alval, HwMgr.DeviceBuilder** _Pdest)
    {
    }

    internal static unsafe std.NativeBuilderIterator* ReturnOxPointer(std.NativeBuilderIterator* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing: the DeviceBuilder objects the range points to are not freed by this call.
    /// </summary>
    internal static unsafe void DestroyBuilderRange(HwMgr.DeviceBuilder** _First, HwMgr.DeviceBuilder** _Last, std.DeviceBuilderPointerAllocator* _Al)
    {
    }

    /// <summary>
    /// Does nothing; the PciDeviceInfo objects stay alive.
    /// </summary>
    internal static unsafe void DestroyPciRange(HwMgr.PciDeviceInfo** _First, HwMgr.PciDeviceInfo** _Last, std.PciDeviceInfoPointerAllocator* _Al)
    {
    }

    internal static unsafe void DestroyIviRange(HwMgr.IviDeviceInfo** _First, HwMgr.IviDeviceInfo** _Last, std.IviDeviceInfoPointerAllocator* _Al)
    {
    }

    internal static unsafe void DestroyOxRange(std.NativeBuilderIterator* _First, std.NativeBuilderIterator* _Last, std.BuilderIteratorAllocator* _Al)
    {
    }

    /// <summary>
    /// Does nothing; the Address objects stay alive.
    /// </summary>
    internal static unsafe void DestroyAddressRange(HwMgr.Address** _First, HwMgr.Address** _Last, std.AddressPointerAllocator* _Al)
    {
    }

    /// <summary>
    /// Stores *_Val into *_Ptr under the same delete-on-throw guard as ConstructAddressAtPointer.
    /// The allocator a is not used.
    /// </summary>
    internal static unsafe void AssignAddressAtPointer(std.AddressPointerAllocator* a, HwMgr.Address** _Ptr, HwMgr.Address** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Same guarded store for DeviceBuilder slots; a is not used.
    /// </summary>
    internal static unsafe void AssignBuilderAtPointer(std.DeviceBuilderPointerAllocator* a, HwMgr.DeviceBuilder** _Ptr, HwMgr.DeviceBuilder** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    internal static unsafe void NoOpBuilderDestroyAlt(std.DeviceBuilderPointerAllocator* a, HwMgr.DeviceBuilder** _Ptr)
    {
    }

    internal static unsafe HwMgr.Address** ReturnAddressArg(HwMgr.Address** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identical guarded store to AssignAddressAtPointer.
    /// </summary>
    internal static unsafe void AssignAddressAtPointerAlt(std.AddressPointerAllocator* a, HwMgr.Address** _Ptr, HwMgr.Address** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    internal static unsafe HwMgr.Address** ReturnAddressArgAlt(HwMgr.Address** _Arg)
    {
        return _Arg;
    }

    internal static unsafe HwMgr.DeviceBuilder** ReturnBuilderArg(HwMgr.DeviceBuilder** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identical guarded store to AssignBuilderAtPointer.
    /// </summary>
    internal static unsafe void AssignBuilderAtPointerAlt(std.DeviceBuilderPointerAllocator* a, HwMgr.DeviceBuilder** _Ptr, HwMgr.DeviceBuilder** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    internal static unsafe HwMgr.DeviceBuilder** ReturnBuilderArgAlt(HwMgr.DeviceBuilder** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns an empty scalar tag; its type selects the tag-taking DestroyBuilderRange overload.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag ReturnScalarTagForBuilder(HwMgr.DeviceBuilder** a, HwMgr.DeviceBuilder** b)
    {
        std._Scalar_ptr_iterator_tag _In = default;
        return _In;
    }

    internal static unsafe std.NativeBuilderIterator* ReturnOxArg(std.NativeBuilderIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.NativeBuilderIterator* ReturnOxArgAlt(std.NativeBuilderIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The scalar-tag overload also has an empty body, so either DestroyBuilderRange leaves the
    /// pointees alive.
    /// </summary>
    internal static unsafe void DestroyBuilderRange(HwMgr.DeviceBuilder** _First, HwMgr.DeviceBuilder** _Last, std.DeviceBuilderPointerAllocator* _Al, std._Scalar_ptr_iterator_tag _)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag ReturnScalarTagForPci(HwMgr.PciDeviceInfo** a, HwMgr.PciDeviceInfo** b)
    {
        std._Scalar_ptr_iterator_tag _In = default;
        return _In;
    }

    internal static unsafe void DestroyPciRange(HwMgr.PciDeviceInfo** _First, HwMgr.PciDeviceInfo** _Last, std.PciDeviceInfoPointerAllocator* _Al, std._Scalar_ptr_iterator_tag _)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag ReturnScalarTagForIvi(HwMgr.IviDeviceInfo** a, HwMgr.IviDeviceInfo** b)
    {
        std._Scalar_ptr_iterator_tag _In = default;
        return _In;
    }

    internal static unsafe void DestroyIviRange(HwMgr.IviDeviceInfo** _First, HwMgr.IviDeviceInfo** _Last, std.IviDeviceInfoPointerAllocator* _Al, std._Scalar_ptr_iterator_tag _)
    {
    }

    /// <summary>
    /// The trailing 0 and the nonscalar tag select the per-element copy path in CopyOxRangeToDestinationTagged.
    /// </summary>
    internal static unsafe std.NativeBuilderIterator* CopyOxRangeToDestination(std.NativeBuilderIterator* _First, std.NativeBuilderIterator* _Last, std.NativeBuilderIterator* _Dest, std.BuilderIteratorAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Ut = default;
        return CopyOxRangeToDestinationTagged(_First, _Last, _Dest, _Al, 0L, _Ut);
    }

    /// <summary>
    /// Empty nonscalar tag used to select the tag-taking DestroyOxRange overload.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ReturnNonscalarTagForOx(std.NativeBuilderIterator* a, std.NativeBuilderIterator* b)
    {
        std._Nonscalar_ptr_iterator_tag _In = default;
        return _In;
    }

    internal static unsafe void DestroyOxRange(std.NativeBuilderIterator* _First, std.NativeBuilderIterator* _Last, std.BuilderIteratorAllocator* _Al, std._Nonscalar_ptr_iterator_tag _)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag ReturnScalarTagForAddress(HwMgr.Address** a, HwMgr.Address** b)
    {
        std._Scalar_ptr_iterator_tag _In = default;
        return _In;
    }

    internal static unsafe void DestroyAddressRange(HwMgr.Address** _First, HwMgr.Address** _Last, std.AddressPointerAllocator* _Al, std._Scalar_ptr_iterator_tag _)
    {
    }

    /// <summary>
    /// Same guarded store as AssignAddressAtPointer without an allocator argument.
    /// </summary>
    internal static unsafe void AssignAddressAtPointerPair(HwMgr.Address** _Ptr, HwMgr.Address** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Guarded store for DeviceBuilder slots without an allocator argument.
    /// </summary>
    internal static unsafe void AssignBuilderAtPointerPair(HwMgr.DeviceBuilder** _Ptr, HwMgr.DeviceBuilder** _Val)
    {
        var scopeExit__Ptr = _Ptr;
        var scopeExit_Dismissed = false;
        try
        {
            if (_Ptr == null)
            {
                scopeExit_Dismissed = true;
                return;
            }

            *_Ptr = *_Val;
            scopeExit_Dismissed = true;
        }
        finally
        {
            if (!scopeExit_Dismissed)
            {
                delete(scopeExit__Ptr, _Ptr);
            }
        }
    }

    internal static unsafe void NoOpBuilderDestroyPair(HwMgr.DeviceBuilder** _Ptr)
    {
    }

    /// <summary>
    /// Always null; the argument is not read.
    /// </summary>
    internal static unsafe HwMgr.Address** ReturnNullAddress(HwMgr.Address** a)
    {
        return null;
    }

    internal static unsafe HwMgr.DeviceBuilder** ReturnNullBuilder(HwMgr.DeviceBuilder** a)
    {
        return null;
    }

    internal static unsafe std.NativeBuilderIterator* ReturnNullOx(std.NativeBuilderIterator* a)
    {
        return null;
    }

    internal static unsafe void NoOpBuilderIteratorAllocatorOx(std.BuilderIteratorAllocator* _Alval, std.NativeBuilderIterator* _Pdest)
    {
    }

    internal static unsafe void NoOpBuilderIteratorAllocatorOxPointer(std.BuilderIteratorAllocator* a, std.NativeBuilderIterator* _Ptr)
    {
    }

    internal static unsafe void NoOpOxPointer(std.NativeBuilderIterator* _Ptr)
    {
    }

    internal static unsafe std.NativeBuilderIterator* ReturnOxArgPair(std.NativeBuilderIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the block's first 8 bytes, its start address, into the iterator.
    /// </summary>
    internal static unsafe std.HdwInfoPointerVectorIterator* GetHdwVectorBegin(std.PayloadBlock32* a, std.HdwInfoPointerVectorIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe std.HdwInfoPointerVectorConstIterator* GetHdwVectorBegin(std.PayloadBlock32* a, std.HdwInfoPointerVectorConstIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Sets the stored address to 0, giving a null iterator. Dereferencing it returns a null slot
    /// pointer.
    /// </summary>
    internal static unsafe std.HdwInfoPointerVectorIterator* InitHdwInfoPointerVectorIterator(std.HdwInfoPointerVectorIterator* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe HwMgr.HdwInfo** DereferenceHdwInfoPointerVectorIterator(std.HdwInfoPointerVectorIterator* a)
    {
        return (HwMgr.HdwInfo**)*(long*)a;
    }

    /// <summary>
    /// Moves forward one 8-byte HdwInfo pointer slot.
    /// </summary>
    internal static unsafe std.HdwInfoPointerVectorIterator* AdvanceHdwInfoPointerVectorIteratorByEight(std.HdwInfoPointerVectorIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    /// <summary>
    /// Const counterpart that also sets a null address.
    /// </summary>
    internal static unsafe std.HdwInfoPointerVectorConstIterator* InitHdwInfoPointerVectorConstIterator(std.HdwInfoPointerVectorConstIterator* a)
    {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe HwMgr.HdwInfo** DereferenceHdwInfoPointerVectorConstIterator(std.HdwInfoPointerVectorConstIterator* a)
    {
        return (HwMgr.HdwInfo**)*(long*)a;
    }

    internal static unsafe std.HdwInfoPointerVectorConstIterator* AdvanceHdwInfoPointerVectorConstIteratorByEight(std.HdwInfoPointerVectorConstIterator* a)
    {
        *(long*)a = *(long*)a + 8L;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreHdwInfoPointerVectorConstIteratorsNotEqual(std.HdwInfoPointerVectorConstIterator* a, std.HdwInfoPointerVectorConstIterator* _Right)
    {
        // Differ exactly when the stored addresses differ.
        return *(long*)a != *(long*)_Right;
    }

    internal static unsafe void NoOpPyRange(std.PayloadBlock32* a, HwMgr.HdwInfo** _First, HwMgr.HdwInfo** _Last)
    {
    }

    internal static unsafe void NoOpPyPair(std.PayloadBlock32* a, HwMgr.HdwInfo** b, HwMgr.HdwInfo** i)
    {
    }

    internal static unsafe void NoOpQcDestroy(std.NativeQcIterator* a)
    {
    }

    internal static unsafe std.HdwInfoPointerAllocator* ReturnHdwInfoPointerAllocator(std.HdwInfoPointerAllocator* a)
    {
        return a;
    }

    internal static unsafe std.HdwInfoPointerAllocator* ReturnHdwInfoPointerAllocator(std.HdwInfoPointerAllocator* a, std.HdwInfoPointerAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// Stores _Parg as the address; _Pvector is ignored.
    /// </summary>
    internal static unsafe std.HdwInfoPointerVectorIterator* InitHdwInfoPointerVectorIterator(std.HdwInfoPointerVectorIterator* a, HwMgr.HdwInfo** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    internal static unsafe std.HdwInfoPointerVectorConstIterator* InitHdwInfoPointerVectorConstIterator(std.HdwInfoPointerVectorConstIterator* a, HwMgr.HdwInfo** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)a = (long)_Parg;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreHdwInfoPointerVectorConstIteratorsEqual(std.HdwInfoPointerVectorConstIterator* a, std.HdwInfoPointerVectorConstIterator* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    /// <summary>
    /// Same 2^61 − 1 limit for 8-byte HdwInfo pointer slots.
    /// </summary>
    internal static unsafe ulong ReturnMaxPyCount(std.PayloadBlock32* a)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Hands the slot array to delete; the count is ignored.
    /// </summary>
    internal static unsafe void ReleaseHdwInfoPointerAllocatorBuffer(std.HdwInfoPointerAllocator* a, HwMgr.HdwInfo** _Ptr, ulong _)
    {
        delete(_Ptr);
    }

    internal static unsafe void NoOpHdwInfoPointerVectorConstIteratorPair(std.HdwInfoPointerVectorConstIterator* a, std.HdwInfoPointerVectorConstIterator* b)
    {
    }

    /// <summary>
    /// The 2^61 − 1 slot limit again, for the allocator.
    /// </summary>
    internal static unsafe ulong ReturnMaxHdwInfoPointerAllocatorCount(std.HdwInfoPointerAllocator* a)
    {
        return 2305843009213693951UL;
    }

    /// <summary>
    /// Pass-through that returns _Val unchanged.
    /// </summary>
    internal static unsafe HwMgr.HdwInfo** ReturnHdwPointer(HwMgr.HdwInfo** _Val)
    {
        return _Val;
    }
}
