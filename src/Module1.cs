/*
 * Provides static helpers that work directly on native memory through raw pointers. Character and
 * byte copies go through memmove, and the teardown wrappers run a type-specific cleanup first and
 * free the block only when bit 0 of flags is set. Many small helpers store, clear, compare, read
 * or step a single 64-bit pointer kept in the first eight bytes of an object, using fixed byte
 * strides of 8, 160 or 280. Guarded construct helpers copy one element into a caller-supplied slot
 * behind a constructed flag and pair it with a placement delete that does nothing. The rest pack
 * and unpack bus addresses and wrap serial register reads and writes of 8, 16 or 32 bits.
 */
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
    /// <summary>
    /// Copies the exception pointer held by _Rhs into self through __ExceptionPtrCopy and returns
    /// self, so the result can be used directly in a chained assignment.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Exception_ptr* CopyExceptionPtr(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// _N counts two-byte chars, so shifting it left by one gives the byte count memmove needs; for
    /// example _N = 5 moves 10 bytes. memmove allows the source and destination ranges to overlap.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, ulong _N)
    {
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    /// <summary>
    /// Forwards to wmemmove, so _Count is in chars rather than bytes, and the destination pointer
    /// comes back as the result.
    /// </summary>
    internal static unsafe char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
    {
        return wmemmove(_First1, _First2, _Count);
    }

    /// <summary>
    /// Reinterpreting both pointers as short moves exactly two bytes, which is one char.
    /// </summary>
    internal static unsafe void CopyWideChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    /// <summary>
    /// Unlike wmemmove, _Count here is already a byte count and goes to memmove without scaling.
    /// </summary>
    internal static unsafe sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }

    internal static unsafe void CopyByte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copies the first eight bytes of _Parent into the first eight bytes of self. A null _Parent
    /// leaves self untouched instead of being dereferenced.
    /// </summary>
    internal static unsafe void LinkIteratorToParent(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
            *(long*)self = *(long*)_Parent;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.da* CopyAssignDa(std.da* self, std.da* other)
    {
        return self;
    }

    /// <summary>
    /// Teardown only casts to the exception type and calls DestroyException on the same address.
    /// This relies on the exception part starting at offset 0 of the object.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(std.runtime_error* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// The impl pointer is copied before IncrementLocaleRef is called on it, so IncrementLocaleRef receives the same pointer that
    /// self now holds.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.locale* CopyLocale(std.locale* self, std.locale* _Right)
    {
        long impl = *(long*)_Right;
        *(long*)self = impl;
        IncrementLocaleRef(impl);
        return self;
    }

    /// <summary>
    /// Uses the same cast-and-forward teardown as DestroyRuntimeError.
    /// </summary>
    internal static unsafe void DestroySystemError(std.system_error* self)
    {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Uses the same cast-and-forward teardown as DestroyRuntimeError, here for the ios_base
    /// failure type.
    /// </summary>
    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self)
    {
        DestroyException((std.exception*)self);
    }

    internal static unsafe std.eo* ConstructEo(std.eo* self, CharAllocator* _Al)
    {
        return self;
    }

    internal static unsafe void ResetEo(std.eo* self)
    {
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CharAllocator* CopyCharAllocator(CharAllocator* self, CharAllocator* other)
    {
        return self;
    }

    internal static unsafe std.er* ConstructEr(std.er* self, WideCharAllocator* _Al)
    {
        return self;
    }

    internal static unsafe void DestroyEr(std.er* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe WideCharAllocator* CopyWideCharAllocator(WideCharAllocator* self, WideCharAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// The size argument is ignored, and the block is released by delete on the pointer alone, so
    /// no state in self is used to free it.
    /// </summary>
    internal static unsafe void DeallocateCharAllocator(CharAllocator* self, sbyte* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void DeallocateWideCharAllocator(WideCharAllocator* self, char* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Returns long.MaxValue minus one, 9223372036854775806, whatever self points at.
    /// </summary>
    internal static unsafe ulong MaxSizeDk(std.dk* self)
    {
        return 9223372036854775806uL;
    }

    /// <summary>
    /// Returns ulong.MaxValue minus one, 18446744073709551614, whatever self points at.
    /// </summary>
    internal static unsafe ulong MaxSizeBu(ByteBuffer* self)
    {
        return 18446744073709551614uL;
    }

    /// <summary>
    /// The wide-char cap is long.MaxValue, while MaxSizeCharAllocator below allows the full ulong
    /// range.
    /// </summary>
    internal static unsafe ulong MaxSizeWideCharAllocator(WideCharAllocator* self)
    {
        return long.MaxValue;
    }

    internal static unsafe ulong MaxSizeCharAllocator(CharAllocator* self)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Allocates nothing and hands _Where back, so construction happens in storage the caller
    /// already owns. The size argument is ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Pairs with PlacementNew, which allocates nothing, so there is nothing for this delete to
    /// release.
    /// </summary>
    internal static unsafe void delete(void* ptr, void* place)
    {
    }

    internal static unsafe void ReleaseIteratorBase(std._Iterator_base0* self, void* place)
    {
    }

    /// <summary>
    /// Tears down the object through CloseHardwareManager first. It frees the memory only when
    /// bit 0 of flags is set, so callers that own the storage pass flags with bit 0 clear.
    /// </summary>
    internal static unsafe void* DestroyHardwareManager(HwMgr.HardwareManager* self, uint flags)
    {
        CloseHardwareManager(self);
        if ((flags & 1) != 0)
            delete(self);
        // self is returned even after delete has run, so when bit 0 was set a caller may compare
        // the pointer but must not dereference it.
        return self;
    }

    /// <summary>
    /// Passes self to DestroyHmTree under a different pointer type, with no other work.
    /// </summary>
    internal static unsafe void DestroyHe(std.he* self)
    {
        DestroyHmTree((std.hm*)self);
    }

    /// <summary>
    /// Plain assignment is the whole-buffer case, handled by AssignBuFull, and its result is
    /// returned for chaining.
    /// </summary>
    internal static unsafe ByteBuffer* AssignBu(ByteBuffer* self, ByteBuffer* _Right)
    {
        return AssignBuFull(self, _Right);
    }

    internal static unsafe void DestroyHg(HandleBlock32* self)
    {
        ReleaseHgStorage(self);
    }

    /// <summary>
    /// Copies the stored eight-byte pointer from self into result. Both then refer to the same
    /// element, and self is unchanged.
    /// </summary>
    internal static unsafe std.hh* CopyHgToHh(HandleBlock32* self, std.hh* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Zeroing the stored pointer makes this object compare equal to any other cleared one under
    /// the pointer comparisons in this file.
    /// </summary>
    internal static unsafe std.hh* ClearHh(std.hh* self)
    {
        *(long*)self = 0;
        return self;
    }

    /// <summary>
    /// Reads the stored eight bytes back as a HdwInfo pointer, which is null after ClearHh.
    /// </summary>
    internal static unsafe HwMgr.HdwInfo* GetHhInfo(std.hh* self)
    {
        return (HwMgr.HdwInfo*)*(long*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualHi(std.hi* self, std.hi* _Right)
    {
        // Compares the two stored 64-bit values. The ternary followed by == 0 amounts to plain
        // inequality, so equal values give false.
        return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe void DestroyHj(HashBlock32* self)
    {
        ReleaseHjStorage(self);
    }

    internal static unsafe std.hk* CopyHjToHk(HashBlock32* self, std.hk* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Indexes from the base pointer stored in self with a 280-byte stride; for example a base of
    /// 4096 and _Pos = 3 gives 4096 + 840 = 4936. _Pos is not bounds-checked, so the caller must
    /// keep it below the element count.
    /// </summary>
    internal static unsafe HwMgr.EeHeaderAccessInfo* GetHjAccessInfoAt(HashBlock32* self, ulong _Pos)
    {
        return (HwMgr.EeHeaderAccessInfo*)((long)(_Pos * 280) + *(long*)self);
    }

    internal static unsafe std.hk* ClearHk(std.hk* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* GetHkInfo(std.hk* self)
    {
        return (HwMgr.EeHeaderAccessInfo*)*(long*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualHl(std.hl* self, std.hl* _Right)
    {
        return (*(ulong*)self == *(ulong*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe std.hn* ClearHn(std.hn* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns the address 24 bytes past the stored pointer, not the value found there; a stored
    /// 1000 gives 1024. A null stored pointer gives 24, not null.
    /// </summary>
    internal static unsafe std.ho* GetHnEnd(std.hn* self)
    {
        return (std.ho*)(*(long*)self + 24);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualHa(std.ha* self, std.ha* _Right)
    {
        return (*(ulong*)self == *(ulong*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe ByteBuffer* AssignBuFull(ByteBuffer* self, ByteBuffer* _Right)
    {
        // Passing offset 0 and an all-ones count asks AssignSubstring to copy all of _Right.
        return AssignSubstring(self, _Right, 0uL, ulong.MaxValue);
    }

    internal static unsafe CharAllocator* ConvertBuToCharAllocator(ByteBuffer* self, CharAllocator* result)
    {
        return result;
    }

    internal static unsafe CharAllocator* IdentityCharAllocator(CharAllocator* self)
    {
        return self;
    }

    internal static unsafe StringAllocator* IdentityStringAllocator(StringAllocator* self)
    {
        return self;
    }

    internal static unsafe void InsertHdwInfo(HandleBlock32* self, HwMgr.HdwInfo* first, HwMgr.HdwInfo* last)
    {
    }

    internal static unsafe void DestroyHv(std.hv* self)
    {
    }

    internal static unsafe HdwInfoAllocator* IdentityHdwInfoAllocator(HdwInfoAllocator* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe HdwInfoAllocator* CopyHdwInfoAllocator(HdwInfoAllocator* self, HdwInfoAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the pointer. _Pvector is never recorded, so nothing links this object back
    /// to a container.
    /// </summary>
    internal static unsafe std.hh* InitHh(std.hh* self, HwMgr.HdwInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe HwMgr.HdwInfo* GetHhValue(std.hh* self)
    {
        return (HwMgr.HdwInfo*)*(long*)self;
    }

    /// <summary>
    /// Steps the stored pointer forward by 160 bytes, for example from 5000 to 5160. This is the
    /// same stride that divides ulong.MaxValue to produce MaxSizeHg.
    /// </summary>
    internal static unsafe std.hh* AdvanceHh(std.hh* self)
    {
        *(long*)self = *(long*)self + 160;
        return self;
    }

    internal static unsafe std.hi* ClearHi(std.hi* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualHi(std.hi* self, std.hi* _Right)
    {
        // True only when the two stored 64-bit pointers are identical, which includes the case
        // where both were cleared to zero.
        return *(ulong*)self == *(ulong*)_Right;
    }

    internal static unsafe void DestroyHw(std.hw* self)
    {
    }

    internal static unsafe EeHeaderAccessInfoAllocator* IdentityEeHeaderAccessInfoAllocator(EeHeaderAccessInfoAllocator* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe EeHeaderAccessInfoAllocator* CopyEeHeaderAccessInfoAllocator(EeHeaderAccessInfoAllocator* self, EeHeaderAccessInfoAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the pointer. As in InitHh, _Pvector is ignored.
    /// </summary>
    internal static unsafe std.hk* InitHk(std.hk* self, HwMgr.EeHeaderAccessInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* GetHkValue(std.hk* self)
    {
        return (HwMgr.EeHeaderAccessInfo*)*(long*)self;
    }

    /// <summary>
    /// Steps the stored pointer forward by 280 bytes, the same stride GetHjAccessInfoAt uses per
    /// index; for example 4096 becomes 4376.
    /// </summary>
    internal static unsafe std.hk* AdvanceHk(std.hk* self)
    {
        *(long*)self = *(long*)self + 280;
        return self;
    }

    internal static unsafe std.hl* ClearHl(std.hl* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualHl(std.hl* self, std.hl* _Right)
    {
        // Equal stored pointers give true. A cleared object compares equal only to another cleared
        // one.
        return *(long*)self == *(long*)_Right;
    }

    internal static unsafe NativeValueSix* IdentityHx(NativeValueSix* self)
    {
        return self;
    }

    /// <summary>
    /// Stores _Pnode as the pointer. _Plist is not kept.
    /// </summary>
    internal static unsafe std.hn* InitHn(std.hn* self, std.ia._Node* _Pnode, std.ib* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ho* GetHnEndPointer(std.hn* self)
    {
        // Uses the same +24 offset as GetHnEnd, so a null stored pointer gives 24 rather than
        // null.
        return (std.ho*)(*(long*)self + 24);
    }

    /// <summary>
    /// Reinterprets self as std.ih, hands it to ozi, and returns the original pointer.
    /// </summary>
    internal static unsafe std.hn* DestroyHn(std.hn* self)
    {
        ozi((std.ih*)self);
        return self;
    }

    internal static unsafe std.ha* ClearHa(std.ha* self)
    {
        *(long*)self = 0L;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualHa(std.ha* self, std.ha* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe StringAllocator* CopyStringAllocator(StringAllocator* self, StringAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// The size argument is ignored, and the node is freed by delete on the pointer alone.
    /// </summary>
    internal static unsafe void DeallocateIeNode(std.ic* self, std.ie._Node* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// 115292150460684697 is ulong.MaxValue divided by 160, rounded down (160 times it is
    /// 18446744073709551520, remainder 95). It matches the 160-byte step in AdvanceHh and
    /// AdvanceHi.
    /// </summary>
    internal static unsafe ulong MaxSizeHg(HandleBlock32* self)
    {
        return 115292150460684697uL;
    }

    internal static unsafe void DeallocateHdwInfo(HdwInfoAllocator* self, HwMgr.HdwInfo* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores _Parg as the pointer and ignores _Pvector, the same as InitHh.
    /// </summary>
    internal static unsafe std.hi* InitHi(std.hi* self, HwMgr.HdwInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe HwMgr.HdwInfo* GetHiInfo(std.hi* self)
    {
        return (HwMgr.HdwInfo*)*(long*)self;
    }

    /// <summary>
    /// Uses the same 160-byte step as AdvanceHh.
    /// </summary>
    internal static unsafe std.hi* AdvanceHi(std.hi* self)
    {
        *(long*)self = *(long*)self + 160;
        return self;
    }

    internal static unsafe void AssignHi(std.hi* self, std.hi* other)
    {
    }

    internal static unsafe void DeallocateEeHeader(EeHeaderAccessInfoAllocator* self, HwMgr.EeHeaderAccessInfo* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores _Parg as the pointer and ignores _Pvector.
    /// </summary>
    internal static unsafe std.hl* InitHl(std.hl* self, HwMgr.EeHeaderAccessInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* GetHlInfo(std.hl* self)
    {
        return (HwMgr.EeHeaderAccessInfo*)*(long*)self;
    }

    /// <summary>
    /// Uses the same 280-byte step as AdvanceHk.
    /// </summary>
    internal static unsafe std.hl* AdvanceHl(std.hl* self)
    {
        *(long*)self = *(long*)self + 280;
        return self;
    }

    internal static unsafe void AssignHl(std.hl* self, std.hl* other)
    {
    }

    /// <summary>
    /// Reinterprets the node address as a pointer to its first field, which holds a node pointer.
    /// Nothing is read from memory here.
    /// </summary>
    internal static unsafe std.ia._Node** IaNodeAsPointer(std.ia._Node* _Pnode)
    {
        return (std.ia._Node**)_Pnode;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeValueSix* CopyHx(NativeValueSix* self, NativeValueSix* other)
    {
        return self;
    }

    internal static unsafe void DeallocateIaNode(std.ig* self, std.ia._Node* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores _Pnode as the pointer and ignores _Plist, the same as InitHn.
    /// </summary>
    internal static unsafe std.ha* InitHa(std.ha* self, std.ia._Node* _Pnode, std.ib* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ho* GetHaEnd(std.ha* self)
    {
        return (std.ho*)(*(long*)self + 24);
    }

    /// <summary>
    /// Same as DestroyHn: reinterprets self as std.ih, passes it to ozi, and returns self.
    /// </summary>
    internal static unsafe std.ha* DestroyHa(std.ha* self)
    {
        ozi((std.ih*)self);
        return self;
    }

    internal static unsafe std.ih* ClearIh(std.ih* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// 461168601842738790 is long.MaxValue divided by 20, rounded down (20 times it is
    /// 9223372036854775800, remainder 7).
    /// </summary>
    internal static unsafe ulong MaxSizeStringAllocator(StringAllocator* self)
    {
        return 461168601842738790uL;
    }

    internal static unsafe std.ie._Node** NodeAsPointer(std.ie._Node* _Pnode)
    {
        return (std.ie._Node**)_Pnode;
    }

    internal static unsafe std.ie* ConstructIe(std.ie* self, NativeStringResult* _Parg, StringAllocator* _Al)
    {
        NativeStringResult value = *_Parg;
        return self;
    }

    /// <summary>
    /// Stores _Pnode as the pointer. _Plist is not kept.
    /// </summary>
    internal static unsafe std.gz* ConstructGz(std.gz* self, std.ie._Node* _Pnode, std.hu* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualGz(std.gz* self, std.gz* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualGz(std.gz* self, std.gz* _Right)
    {
        // Returns true when the stored pointers differ; this is the exact negation of EqualGz.
        return *(long*)self != *(long*)_Right;
    }

    /// <summary>
    /// Uses the same cap as MaxSizeHg: ulong.MaxValue divided by the 160-byte stride.
    /// </summary>
    internal static unsafe ulong MaxSizeHdwInfoAllocator(HdwInfoAllocator* self)
    {
        return 115292150460684697uL;
    }

    internal static unsafe std.ia* ConstructIa(std.ia* self, NativeStringResult* _Parg, NativeValueSix* _Al)
    {
        NativeStringResult value = *_Parg;
        return self;
    }

    /// <summary>
    /// Stores _Pnode as the pointer and ignores _Plist.
    /// </summary>
    internal static unsafe std.ih* InitIh(std.ih* self, std.ia._Node* _Pnode, std.ib* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std.ii* IdentityIi(std.ii* self, NativeStringResult _Parg)
    {
        return self;
    }

    /// <summary>
    /// Reinterprets self as std.ij, passes it to pad, and returns the original pointer.
    /// </summary>
    internal static unsafe std.gz* DestroyGz(std.gz* self)
    {
        pad((std.ij*)self);
        return self;
    }

    internal static unsafe std.ij* ConstructIj(std.ij* self, std.ie._Node* _Pnode, std.hu* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Reads the stored pointer back as an ie node. The result is null if nothing was stored.
    /// </summary>
    internal static unsafe std.ie._Node* GetIjNode(std.ij* self)
    {
        return (std.ie._Node*)*(long*)self;
    }

    internal static unsafe std.ik* IdentityIk(std.ik* self, NativeStringResult _Parg)
    {
        return self;
    }

    internal static unsafe std.ia._Node* GetIhNode(std.ih* self)
    {
        return (std.ia._Node*)*(long*)self;
    }

    /// <summary>
    /// BuildByteBufferNode runs first, because arguments are evaluated before the call, and builds
    /// a node from _Val. LinkNativeStringBaseNode then links that node into self with false as its
    /// final flag and writes its outcome into result, which is returned. If building the node
    /// throws, nothing is linked.
    /// </summary>
    internal static unsafe std.il* ConstructIl(NativeStringBase* self, std.il* result, ByteBuffer* _Val)
    {
        LinkNativeStringBaseNode(self, result, BuildByteBufferNode((std.hu*)self, _Val), false);
        return result;
    }

    internal static unsafe HwMgr.HdwInfo* IdentityHdwInfo(HwMgr.HdwInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A null destination counts as success and constructs nothing. If CopyConstructHdwInfo throws, constructed
    /// stays false and the finally block runs the placement delete, which is a no-op, before the
    /// exception propagates.
    /// </summary>
    internal static unsafe void ConstructHdwInfoAllocatorElementSafely(HdwInfoAllocator* _Alval, HwMgr.HdwInfo* _Pdest, HwMgr.HdwInfo* _Src)
    {
        HwMgr.HdwInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructHdwInfo(_Pdest, _Src);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(target, _Pdest);
        }
    }

    /// <summary>
    /// A null destination returns before the try, so CopyConstructHdwInfo is only ever called with a non-null
    /// target.
    /// </summary>
    internal static unsafe void ConstructHdwInfoAllocatorElementPtr(HdwInfoAllocator* _Alval, HwMgr.HdwInfo* _Pdest, HwMgr.HdwInfo* _Src)
    {
        HwMgr.HdwInfo* target = _Pdest;
        HwMgr.HdwInfo* storage = _Pdest;
        bool constructed;

        constructed = false;
        if (_Pdest == null)
        {
            constructed = true;
            return;
        }
        try
        {
            CopyConstructHdwInfo(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(storage, target);
            }
        }
    }

    /// <summary>
    /// The temporary holds the original left byte, because the first write overwrites it. If both
    /// pointers are the same, the byte is left unchanged.
    /// </summary>
    internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe ByteBuffer* IdentityBu(ByteBuffer* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ic* ConstructIc(std.ic* self, StringAllocator* other)
    {
        return self;
    }

    internal static unsafe std.ho* IdentityHo(std.ho* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ig* ConstructIg(std.ig* self, NativeValueSix* other)
    {
        return self;
    }

    /// <summary>
    /// constructed becomes true only after CopyConstructHdwInfo returns, so the finally block sees
    /// false only when the copy threw. A null _Ptr sets the flag without doing any work, which
    /// makes a null slot a silent skip.
    /// </summary>
    internal static unsafe void ConstructHdwInfoAllocatorValue(HdwInfoAllocator* self, HwMgr.HdwInfo* _Ptr, HwMgr.HdwInfo* _Val)
    {
        HwMgr.HdwInfo* target = _Ptr;
        HwMgr.HdwInfo* storage = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructHdwInfo(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(storage, target);
        }
    }

    internal static unsafe ByteBuffer* IdentityBuArg(ByteBuffer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets self as std.ij, passes it to pbi, and returns the original pointer.
    /// </summary>
    internal static unsafe std.gz* DestroyGzIj(std.gz* self)
    {
        pbi((std.ij*)self);
        return self;
    }

    /// <summary>
    /// Uses the same 20-byte element cap as MaxSizeStringAllocator.
    /// </summary>
    internal static unsafe ulong MaxSizeHf(NativeStringBase* self)
    {
        return 461168601842738790uL;
    }

    internal static unsafe ByteBuffer* IdentityBuValue(ByteBuffer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HwMgr.HdwInfo* IdentityHdwArg(HwMgr.HdwInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A null slot returns before the try, so CopyConstructHdwInfo is only ever called with a non-null slot.
    /// </summary>
    internal static unsafe void ConstructHdwInfoAllocatorSlot(HdwInfoAllocator* self, HwMgr.HdwInfo* _Ptr, HwMgr.HdwInfo* _Val)
    {
        HwMgr.HdwInfo* target = _Ptr;
        bool constructed = false;
        if (_Ptr == null)
        {
            constructed = true;
            return;
        }
        try
        {
            CopyConstructHdwInfo(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    internal static unsafe HwMgr.HdwInfo* IdentityHdwPtr(HwMgr.HdwInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HwMgr.HdwInfo* UninitializedCopyHdwInfo(HwMgr.HdwInfo* _First, HwMgr.HdwInfo* _Last, HwMgr.HdwInfo* _Dest, HdwInfoAllocator* _Al)
    {
        // The trailing 0 and the non-scalar tag make UninitializedCopyHdwInfoTagged take its element-by-element copy path
        // rather than a raw memory move.
        return UninitializedCopyHdwInfoTagged(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Ignores both pointers, because the tag's type carries the information. It is the non-scalar
    /// tag for HdwInfo here, and LatchIteratorTag returns the scalar tag for latch pointers.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag HdwIteratorTag(HwMgr.HdwInfo* first, HwMgr.HdwInfo* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag EeHeaderIteratorTag(HwMgr.EeHeaderAccessInfo* first, HwMgr.EeHeaderAccessInfo* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe sbyte* IdentityBytePtr(sbyte* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses the same guard as ConstructHdwInfoAllocatorValue but without an allocator parameter. A
    /// null _Ptr is skipped, and a throwing copy leaves constructed false so the placement delete
    /// runs before the exception propagates.
    /// </summary>
    internal static unsafe void ConstructHdwElement(HwMgr.HdwInfo* _Ptr, HwMgr.HdwInfo* _Val)
    {
        HwMgr.HdwInfo* target = _Ptr;
        HwMgr.HdwInfo* storage = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructHdwInfo(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(storage, target);
        }
    }

    internal static unsafe std.gz* IdentityGz(std.gz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* IdentityBoolPtr(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HwMgr.HdwInfo* NullHdwInfo(HwMgr.HdwInfo* self)
    {
        return null;
    }

    internal static unsafe std.gz* IdentityGzArg(std.gz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* IdentityBoolArg(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Uses the same flag-and-finally pattern as ConstructHdwInfoAllocatorElementSafely. The null
    /// check sits inside the try, so even a null slot passes through the finally block, where
    /// constructed is already true.
    /// </summary>
    internal static unsafe void FillHdwInfoAllocatorSlotSafely(HdwInfoAllocator* _Alval, HwMgr.HdwInfo* _Pdest, HwMgr.HdwInfo* _Src)
    {
        HwMgr.HdwInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructHdwInfo(_Pdest, _Src);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(target, _Pdest);
        }
    }

    /// <summary>
    /// Behaves the same way as FillHdwInfoAllocatorSlotSafely, with the slot passed as _Ptr and the
    /// source as _Val.
    /// </summary>
    internal static unsafe void FillHdwInfoAllocatorSlotAlt(HdwInfoAllocator* self, HwMgr.HdwInfo* _Ptr, HwMgr.HdwInfo* _Val)
    {
        HwMgr.HdwInfo* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructHdwInfo(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(target, _Ptr);
        }
    }

    internal static unsafe HwMgr.HdwInfo* ReturnHdwInfo(HwMgr.HdwInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Keeps bits 3 to 7 of busAdrs by shifting right 3 and masking with 0x1F, so the result is in
    /// the range 0 to 31. For example 43 (binary 101011) gives 5.
    /// </summary>
    internal static int ExtractSlotAddress(int busAdrs)
    {
        return busAdrs >> 3 & 0x1F;
    }

    /// <summary>
    /// Keeps the low three bits, so the result is in the range 0 to 7; 43 gives 3.
    /// </summary>
    internal static int ExtractSubAddress(int busAdrs)
    {
        return busAdrs & 7;
    }

    /// <summary>
    /// Reads the first eight bytes of the channel as an untyped pointer and does not check it for
    /// null.
    /// </summary>
    internal static unsafe void* GetBridgeChannelHandle(HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* self)
    {
        return (void*)*(long*)self;
    }

    /// <summary>
    /// The current byte is passed as the third argument to ReadCrfsSerialRegister along with a
    /// width of 8, and the result overwrites *rtrnVal. The caller must therefore point rtrnVal at
    /// a readable, initialised byte.
    /// </summary>
    internal static unsafe void ReadByteRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, byte* rtrnVal)
    {
        uint current = *rtrnVal;
        *(sbyte*)rtrnVal = (sbyte)ReadCrfsSerialRegister(self, address, current, 8);
    }

    /// <summary>
    /// The third argument of WriteCrfsSerialRegister is the width in bits. It must match the
    /// register size, which is 8 here, 16 and 32 in the other two writers.
    /// </summary>
    internal static unsafe void WriteByteRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, byte rtrnVal)
    {
        WriteCrfsSerialRegister(self, address, rtrnVal, 8);
    }

    internal static unsafe void WriteWordRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, ushort rtrnVal)
    {
        WriteCrfsSerialRegister(self, address, rtrnVal, 16);
    }

    /// <summary>
    /// Same pattern as ReadByteRegister with a 16-bit width. Only the low 16 bits of the
    /// ReadCrfsSerialRegister result are stored.
    /// </summary>
    internal static unsafe void ReadWordRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, ushort* rtrnVal)
    {
        uint current = *rtrnVal;
        *(short*)rtrnVal = (short)ReadCrfsSerialRegister(self, address, current, 16);
    }

    /// <summary>
    /// The 32-bit writer passes the full uint with width 32.
    /// </summary>
    internal static unsafe void WriteDwordRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, uint rtrnVal)
    {
        WriteCrfsSerialRegister(self, address, rtrnVal, 32);
    }

    /// <summary>
    /// The 32-bit read follows the same pattern as ReadByteRegister. The whole uint at rtrnVal is
    /// passed in as the current value and is then overwritten by the result.
    /// </summary>
    internal static unsafe void ReadDwordRegister(HwMgr.CRFSSerialDeviceInfo* self, uint address, uint* rtrnVal)
    {
        uint current = (uint)*(int*)rtrnVal;
        *(int*)rtrnVal = (int)ReadCrfsSerialRegister(self, address, current, 32);
    }

    /// <summary>
    /// This is the inverse of the two extract helpers: slot 5 and sub 3 give 40 | 3 = 43. subAdrs
    /// is not masked before the OR, so it must be 0 to 7, and slotAdrs must be 0 to 31, for
    /// ExtractSlotAddress and ExtractSubAddress to recover them.
    /// </summary>
    internal static int ComposeBusAddress(int slotAdrs, int subAdrs)
    {
        return slotAdrs << 3 | subAdrs;
    }

    /// <summary>
    /// Same teardown pattern: TearDownPhysicalDeviceFactory runs first, and the memory is freed only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DestroyPhysicalDeviceFactory(HwMgr.PhysicalDeviceFactory* self, uint flags)
    {
        TearDownPhysicalDeviceFactory(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Same teardown pattern: TearDownDeviceRegistry runs first, and the memory is freed only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DestroyDeviceRegistry(HwMgr.DeviceRegistry* self, uint flags)
    {
        TearDownDeviceRegistry(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// Same teardown pattern: TearDownLatchRegistry runs first, and the memory is freed only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DestroyLatchRegistry(HwMgr.LatchRegistry* self, uint flags)
    {
        TearDownLatchRegistry(self);
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }

    /// <summary>
    /// The first 8 bytes of the manager are read as a 64-bit value and passed to LoadRegistryLatchList with the latch
    /// list. This relies on that field being the first member of the manager.
    /// </summary>
    internal static unsafe void LoadLatchList(HwMgr.HardwareManager* self, std.kr* latchlist)
    {
        LoadRegistryLatchList(*(long*)self, latchlist);
    }

    /// <summary>
    /// Copies the stored eight-byte pointer from self into result and leaves self unchanged.
    /// </summary>
    internal static unsafe std.kh* CopyKgToKh(KeyBlock32* self, std.kh* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe std.kh* ClearKh(std.kh* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe HwMgr.EepromLatch** GetKhLatches(std.kh* self)
    {
        return (HwMgr.EepromLatch**)*(long*)self;
    }

    /// <summary>
    /// Steps the stored pointer forward by 8 bytes, the size of one EepromLatch pointer; 2000
    /// becomes 2008.
    /// </summary>
    internal static unsafe std.kh* AdvanceKh(std.kh* self)
    {
        *(long*)self = *(long*)self + 8;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualKi(std.ki* self, std.ki* _Right)
    {
        return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
    }

    internal static unsafe void DestroyKl(std.kl* self)
    {
    }

    internal static unsafe EepromLatchPointerAllocator* IdentityEepromLatchPointerAllocator(EepromLatchPointerAllocator* self)
    {
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe EepromLatchPointerAllocator* CopyEepromLatchPointerAllocator(EepromLatchPointerAllocator* self, EepromLatchPointerAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Stores _Parg as the pointer and ignores _Pvector.
    /// </summary>
    internal static unsafe std.kh* InitKh(std.kh* self, HwMgr.EepromLatch** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe std.ki* ClearKi(std.ki* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe HwMgr.EepromLatch** GetKiLatches(std.ki* self)
    {
        return (HwMgr.EepromLatch**)*(long*)self;
    }

    /// <summary>
    /// Uses the same 8-byte step as AdvanceKh.
    /// </summary>
    internal static unsafe std.ki* AdvanceKi(std.ki* self)
    {
        *(long*)self = *(long*)self + 8;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualKi(std.ki* self, std.ki* _Right)
    {
        // Tests the difference for zero. Because wrapping subtraction gives zero only when the
        // operands are equal, this matches a direct equality test.
        return 0 == *(long*)self - *(long*)_Right;
    }

    internal static unsafe void ConstructHjElement(HashBlock32* self, HwMgr.EeHeaderAccessInfo* first, HwMgr.EeHeaderAccessInfo* last)
    {
    }

    internal static unsafe void ConstructKgRange(KeyBlock32* self, HwMgr.EepromLatch** _First, HwMgr.EepromLatch** _Last)
    {
    }

    /// <summary>
    /// The size argument is ignored, and the pointer array is freed by delete alone.
    /// </summary>
    internal static unsafe void DeallocateEepromLatchPointerAllocator(EepromLatchPointerAllocator* self, HwMgr.EepromLatch** _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Stores _Parg as the pointer and ignores _Pvector.
    /// </summary>
    internal static unsafe std.ki* InitKi(std.ki* self, HwMgr.EepromLatch** _Parg, std._Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe void AssignKi(std.ki* self, std.ki* other)
    {
    }

    /// <summary>
    /// 65881228834676970 is ulong.MaxValue divided by 280, rounded down (280 times it is
    /// 18446744073709551600, remainder 15). It matches the 280-byte stride in GetHjAccessInfoAt,
    /// AdvanceHk and AdvanceHl.
    /// </summary>
    internal static unsafe ulong MaxSizeHj(HashBlock32* self)
    {
        return 65881228834676970uL;
    }

    /// <summary>
    /// Uses the same cap as MaxSizeHj, derived from the 280-byte element stride.
    /// </summary>
    internal static unsafe ulong MaxSizeEeHeaderAccessInfoAllocator(EeHeaderAccessInfoAllocator* self)
    {
        return 65881228834676970uL;
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* IdentityEeHeader(HwMgr.EeHeaderAccessInfo* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Mirrors ConstructHdwInfoAllocatorElementSafely for EeHeaderAccessInfo, using CopyConstructEeHeader as the copy step.
    /// </summary>
    internal static unsafe void ConstructEeHeaderSafely(EeHeaderAccessInfoAllocator* _Alval, HwMgr.EeHeaderAccessInfo* _Pdest, HwMgr.EeHeaderAccessInfo* _Src)
    {
        HwMgr.EeHeaderAccessInfo* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructEeHeader(_Pdest, _Src);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(target, _Pdest);
        }
    }

    /// <summary>
    /// A null destination returns before CopyConstructEeHeader is reached, as in ConstructHdwInfoAllocatorElementPtr.
    /// </summary>
    internal static unsafe void ConstructEeHeaderPtr(EeHeaderAccessInfoAllocator* _Alval, HwMgr.EeHeaderAccessInfo* _Pdest, HwMgr.EeHeaderAccessInfo* _Src)
    {
        HwMgr.EeHeaderAccessInfo* target = _Pdest;
        HwMgr.EeHeaderAccessInfo* storage = _Pdest;
        bool constructed;

        constructed = false;
        if (_Pdest == null)
        {
            constructed = true;
            return;
        }
        try
        {
            CopyConstructEeHeader(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(storage, target);
            }
        }
    }

    internal static unsafe void ConstructLatchRange(HwMgr.EepromLatch** _First, HwMgr.EepromLatch** _Last, EepromLatchPointerAllocator* _Al)
    {
    }

    /// <summary>
    /// constructed is set only after CopyConstructEeHeader returns, so the placement delete in the
    /// finally block runs only for a throwing copy. A null _Ptr is accepted and skipped.
    /// </summary>
    internal static unsafe void FillEeHeaderSafely(EeHeaderAccessInfoAllocator* self, HwMgr.EeHeaderAccessInfo* _Ptr, HwMgr.EeHeaderAccessInfo* _Val)
    {
        HwMgr.EeHeaderAccessInfo* target = _Ptr;
        HwMgr.EeHeaderAccessInfo* storage = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructEeHeader(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(storage, target);
        }
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* IdentityEeHeaderArg(HwMgr.EeHeaderAccessInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The null check happens before the try, so CopyConstructEeHeader is reached only with a
    /// non-null slot. A throwing copy still runs the placement delete before the exception
    /// propagates.
    /// </summary>
    internal static unsafe void FillEeHeaderAlt(EeHeaderAccessInfoAllocator* self, HwMgr.EeHeaderAccessInfo* _Ptr, HwMgr.EeHeaderAccessInfo* _Val)
    {
        HwMgr.EeHeaderAccessInfo* target = _Ptr;
        bool constructed = false;
        if (_Ptr == null)
        {
            constructed = true;
            return;
        }
        try
        {
            CopyConstructEeHeader(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* IdentityEeHeaderValue(HwMgr.EeHeaderAccessInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Ignores both pointers and returns the scalar tag. The latch range is an array of plain
    /// pointers, in contrast to the non-scalar tag used for HdwInfo and EeHeaderAccessInfo.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag LatchIteratorTag(HwMgr.EepromLatch** first, HwMgr.EepromLatch** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void ConstructLatchRangeTagged(HwMgr.EepromLatch** _First, HwMgr.EepromLatch** _Last, EepromLatchPointerAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* UninitializedCopyEeHeader(HwMgr.EeHeaderAccessInfo* _First, HwMgr.EeHeaderAccessInfo* _Last, HwMgr.EeHeaderAccessInfo* _Dest, EeHeaderAccessInfoAllocator* _Al)
    {
        // Same non-scalar element-by-element copy as UninitializedCopyHdwInfo, done here by UninitializedCopyEeHeaderTagged
        // for EeHeaderAccessInfo.
        return UninitializedCopyEeHeaderTagged(_First, _Last, _Dest, _Al, 0L, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Uses the same guard as ConstructHdwElement, with CopyConstructEeHeader as the copy step. A
    /// null _Ptr sets constructed at once and nothing is copied.
    /// </summary>
    internal static unsafe void ConstructEeHeaderElement(HwMgr.EeHeaderAccessInfo* _Ptr, HwMgr.EeHeaderAccessInfo* _Val)
    {
        HwMgr.EeHeaderAccessInfo* target = _Ptr;
        HwMgr.EeHeaderAccessInfo* storage = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
            }
            else
            {
                CopyConstructEeHeader(_Ptr, _Val);
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
                delete(storage, target);
        }
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* IdentityEeHeaderPtr(HwMgr.EeHeaderAccessInfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HwMgr.EeHeaderAccessInfo* NullEeHeader(HwMgr.EeHeaderAccessInfo* self)
    {
        return null;
    }

    /// <summary>
    /// A null slot returns early. Otherwise CopyConstructEeHeader copies _Src into _Pdest, and the no-op placement
    /// delete runs only if CopyConstructEeHeader throws.
    /// </summary>
    internal static unsafe void ConstructEeHeaderSlot(EeHeaderAccessInfoAllocator* _Alval, HwMgr.EeHeaderAccessInfo* _Pdest, HwMgr.EeHeaderAccessInfo* _Src)
    {
        HwMgr.EeHeaderAccessInfo* target = _Pdest;
        bool constructed = false;
        if (_Pdest == null)
        {
            constructed = true;
            return;
        }
        try
        {
            CopyConstructEeHeader(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Pdest);
            }
        }
    }
}
