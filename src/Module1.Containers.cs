/*
 * Thin unsafe helpers over native container, iterator, lock and clock-speed state. Many of them
 * return their pointer argument unchanged, read or write the first pointer-sized field of a
 * handle, or forward to a build-then-link pair. The copy helpers write one pointer slot through a
 * destination address inside try/finally, and call @delete on that destination only when the write
 * did not complete. Iterators are treated as a single stored pointer, so equality, advance and
 * retreat are plain pointer comparison and element-scaled arithmetic. Lock helpers wrap Win32
 * critical-section calls, and the clock-speed pair clamps a value into 250000..16500000 before
 * storing it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using HwMgr;
using std;

internal partial class Module1
{
	/// <summary>
	/// Stores *_Src into the slot _Pdest points at. A null _Pdest skips the write but still counts
	/// as completed. _Alval is not read.
	/// </summary>
	internal unsafe static void CopyPointerChecked(HdwInfoPointerAllocator* _Alval, HdwInfo** _Pdest, HdwInfo** _Src)
	{
		HdwInfo** ptr = _Pdest;
		// done turns true only after the try body finishes, so the finally block runs its cleanup
		// only when the write was interrupted by an exception; on the normal path it leaves _Pdest
		// alone.
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				// ptr and _Pdest hold the same address here, so both arguments to @delete name the
				// destination slot.
				@delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static void CopyPointerGuarded(HdwInfoPointerAllocator* _Alval, HdwInfo** _Pdest, HdwInfo** _Src)
	{
		HdwInfo** ptr;
		void* q = (ptr = _Pdest);
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	internal unsafe static void ReleaseRange(HdwInfo** _First, HdwInfo** _Last, HdwInfoPointerAllocator* _Al)
	{
	}

	/// <summary>
	/// Same sequence as CopyPointerGuarded, with the allocator parameter named self; it is not read
	/// either.
	/// </summary>
	internal unsafe static void AssignPointerGuarded(HdwInfoPointerAllocator* self, HdwInfo** _Ptr, HdwInfo** _Val)
	{
		HdwInfo** ptr;
		void* q = (ptr = _Ptr);
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	/// <summary>
	/// Returns its argument unchanged; PointerPassThrough, PointerIdentityNative and the
	/// Return...Ref and Return...Pointer helpers further down follow the same pattern for other
	/// pointer types.
	/// </summary>
	internal unsafe static HdwInfo** PointerIdentity(HdwInfo** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyPointerInPlace(HdwInfoPointerAllocator* self, HdwInfo** _Ptr, HdwInfo** _Val)
	{
		HdwInfo** ptr = _Ptr;
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static HdwInfo** PointerPassThrough(HdwInfo** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// first and last are not read; the result is always the default value of the tag type.
	/// </summary>
	internal unsafe static _Scalar_ptr_iterator_tag GetIteratorTag(HdwInfo** first, HdwInfo** last)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void ReleaseRangeTagged(HdwInfo** _First, HdwInfo** _Last, HdwInfoPointerAllocator* _Al, _Scalar_ptr_iterator_tag _Tag)
	{
	}

	/// <summary>
	/// Same guarded write as AssignPointerGuarded, without an allocator argument.
	/// </summary>
	internal unsafe static void AssignPointerSafe(HdwInfo** _Ptr, HdwInfo** _Val)
	{
		HdwInfo** ptr;
		void* q = (ptr = _Ptr);
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	internal unsafe static HdwInfo* PointerIdentityNative(HdwInfo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns null whatever self points at.
	/// </summary>
	internal unsafe static HdwInfo** NullPointer(HdwInfo** self)
	{
		return null;
	}

	/// <summary>
	/// Reinterprets the qf handle as qm and passes it to ClearQmTree, so the start of a qf must
	/// match the qm layout.
	/// </summary>
	internal unsafe static void ClearContainer(qf* self)
	{
		ClearQmTree((qm*)self);
	}

	/// <summary>
	/// Writes null into the first pointer-sized field of self and returns self for chaining. After
	/// this, GetNodeSentinel on the same handle would add 24 to a null pointer, so a reset handle
	/// must be set again before that call.
	/// </summary>
	internal unsafe static qn* ResetNodeHead(qn* self)
	{
		*(qs._Node**)self = null;
		return self;
	}

	/// <summary>
	/// Reads the pointer stored in the first field of self and returns the address 24 bytes beyond
	/// it. For example, a stored pointer p yields p plus 24 bytes. The stored pointer must be
	/// non-null. GetNodeSentinelAlt, GetIteratorSentinel, GetSetSentinel and GetSetNodeSentinel
	/// compute the same offset.
	/// </summary>
	internal unsafe static qo* GetNodeSentinel(qn* self)
	{
		return (qo*)(*(byte**)self + 24);
	}

	internal unsafe static qo* GetNodeSentinelAlt(qn* self)
	{
		return (qo*)(*(byte**)self + 24);
	}

	internal unsafe static qn* InitializeNodeHead(qn* self)
	{
		qds((qv*)self);
		return self;
	}

	/// <summary>
	/// Compares only the first pointer-sized field of each iterator, so two iterators holding the
	/// same node compare equal even if any later fields differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualIterator(qe* self, qe* _Right)
	{
		return *(void**)self != *(void**)_Right;
	}

	/// <summary>
	/// Looks the key up with FindQmNode and stores the found node pointer in result's first field,
	/// then returns result so the caller can use it directly.
	/// </summary>
	internal unsafe static qn* BuildNodeFromKey(qm* self, qn* result, ByteBuffer* _Keyval)
	{
		*(qs._Node**)result = FindQmNode(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Reinterprets the node pointer as a pointer to its first pointer-sized field; no memory is
	/// read.
	/// </summary>
	internal unsafe static qs._Node** NodeHandle(qs._Node* _Pnode)
	{
		return (qs._Node**)_Pnode;
	}

	internal unsafe static NativeStructEight* GetSelf(NativeStructEight* self)
	{
		return self;
	}

	internal unsafe static void FreeNode(qu* self, qs._Node* _Ptr, ulong _Count)
	{
		@delete(_Ptr);
	}

	/// <summary>
	/// Stores _Pnode in the first field of self; _Plist is not read or recorded.
	/// </summary>
	internal unsafe static qn* SetNodeHead(qn* self, qs._Node* _Pnode, qt* _Plist)
	{
		*(qs._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static qe* ResetIterator(qe* self)
	{
		*(qs._Node**)self = null;
		return self;
	}

	internal unsafe static qo* GetIteratorSentinel(qe* self)
	{
		return (qo*)(*(byte**)self + 24);
	}

	internal unsafe static qe* InitializeIterator(qe* self)
	{
		qds((qv*)self);
		return self;
	}

	/// <summary>
	/// Exact complement of IsNotEqualIterator: the iterators are equal when their first
	/// pointer-sized fields match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(qe* self, qe* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	internal unsafe static qs._Node* GetNodeValue(qv* self)
	{
		return *(qs._Node**)self;
	}

	internal unsafe static void ReleaseLatchRange(KeyBlock32* _Al, EepromLatch** _Ptr, EepromLatch** _Val)
	{
	}

	[SpecialName]
	internal unsafe static NativeStructEight* ConcatSelf(NativeStructEight* self, NativeStructEight* other)
	{
		return self;
	}

	internal unsafe static qe* SetIteratorNode(qe* self, qs._Node* _Pnode, qt* _Plist)
	{
		*(qs._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static qv* ResetNodeValue(qv* self)
	{
		*(qs._Node**)self = null;
		return self;
	}

	/// <summary>
	/// Returns a fixed bound that does not depend on self, so a caller comparing a requested count
	/// against it gets the same limit in every state. MaxElementCount, MaxSerialBuilderCount and
	/// MaxSerialBuilderListSize return the same constant.
	/// </summary>
	internal unsafe static ulong MaxLatchCount(KeyBlock32* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static qs* ConstructFromArg(qs* self, NativeStringResult* _Parg, NativeStructEight* _Al)
	{
		NativeStringResult hb = *_Parg;
		return self;
	}

	internal unsafe static qv* SetNodeValue(qv* self, qs._Node* _Pnode, qt* _Plist)
	{
		*(qs._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static ulong MaxElementCount(EepromLatchPointerAllocator* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static qw* ConstructFromValue(qw* self, NativeStringResult _Parg)
	{
		return self;
	}

	/// <summary>
	/// Builds the node from _Val first with BuildQgNode, treating _Net as qt. It then hands the
	/// node to LinkQmNode, which fills result; result is returned as the caller's handle.
	/// </summary>
	internal unsafe static qx* InsertValueAtEnd(qm* _Net, qx* result, qg* _Val)
	{
		LinkQmNode(_Net, result, BuildQgNode((qt*)_Net, _Val), false);
		return result;
	}

	/// <summary>
	/// Same build-then-link sequence as InsertValueAtEnd, with BuildQiNode over the handle read as
	/// rd, followed by LinkQyNode.
	/// </summary>
	internal unsafe static qz* InsertIntValue(qy* self, qz* result, qi* _Val)
	{
		LinkQyNode(self, result, BuildQiNode((rd*)self, _Val), false);
		return result;
	}

	/// <summary>
	/// Same build-then-link sequence, with BuildQkNode over the handle read as ib, followed by
	/// LinkHmNode.
	/// </summary>
	internal unsafe static ra* InsertKeyValue(hm* self, ra* result, qk* _Val)
	{
		LinkHmNode(self, result, BuildQkNode((ib*)self, _Val), false);
		return result;
	}

	internal unsafe static qo* ReturnSameObject(qo* _Val)
	{
		return _Val;
	}

	internal unsafe static EepromLatch** ReturnLatchPointer(EepromLatch** _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyLatchPointerChecked(EepromLatchPointerAllocator* _Alval, EepromLatch** _Pdest, EepromLatch** _Src)
	{
		EepromLatch** ptr = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static void CopyLatchPointerGuarded(EepromLatchPointerAllocator* _Alval, EepromLatch** _Pdest, EepromLatch** _Src)
	{
		EepromLatch** ptr;
		void* q = (ptr = _Pdest);
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	/// <summary>
	/// Reinterprets the qo pointer as a ByteBuffer pointer without copying. Reads through the
	/// result only make sense if a qo begins with a ByteBuffer layout; CastReToBuffer,
	/// CastHoToBuffer and CastSpToBuffer work the same way.
	/// </summary>
	internal unsafe static ByteBuffer* CastToBuffer(qo* self)
	{
		return (ByteBuffer*)self;
	}

	internal unsafe static qu* ReturnAllocator(qu* self, NativeStructEight* other)
	{
		return self;
	}

	internal unsafe static void AssignLatchPointer(EepromLatchPointerAllocator* self, EepromLatch** _Ptr, EepromLatch** _Val)
	{
		EepromLatch** ptr;
		void* q = (ptr = _Ptr);
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	internal unsafe static qn* ClearNodeList(qn* self)
	{
		qgp((qv*)self);
		return self;
	}

	internal unsafe static rb._Node** NodeHandleAlt(rb._Node* _Pnode)
	{
		return (rb._Node**)_Pnode;
	}

	internal unsafe static void FreeNodeAlt(rf* self, rb._Node* _Ptr, ulong _Count)
	{
		@delete(_Ptr);
	}

	internal unsafe static rc* SetNodeHeadAlt(rc* self, rb._Node* _Pnode, rd* _Plist)
	{
		*(rb._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static rc* ResetNodeListAlt(rc* self)
	{
		qgs((rh*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqualIteratorAlt(rg* self, rg* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	internal unsafe static rb._Node* GetNodeHandleValue(rh* self)
	{
		return *(rb._Node**)self;
	}

	internal unsafe static hn* ClearMapNodes(hn* self)
	{
		qgu((ih*)self);
		return self;
	}

	/// <summary>
	/// A smaller fixed bound than the one from MaxLatchCount. MaxSetSize, MaxHashSize,
	/// MaxStringSize, MaxListSize, MaxDequeSize, MaxSetElementCount and MaxStElementCount return
	/// the same value regardless of self.
	/// </summary>
	internal unsafe static ulong MaxMapSize(qm* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static qe* ClearIteratorNodes(qe* self)
	{
		qgp((qv*)self);
		return self;
	}

	internal unsafe static ulong MaxSetSize(qy* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static rg* SetIteratorNodeAlt(rg* self, rb._Node* _Pnode, rd* _Plist)
	{
		*(rb._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static rg* ResetIteratorAlt(rg* self)
	{
		qgs((rh*)self);
		return self;
	}

	internal unsafe static ulong MaxHashSize(hm* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static ha* ClearHashNodes(ha* self)
	{
		qgu((ih*)self);
		return self;
	}

	internal unsafe static ulong MaxStringSize(NativeStructEight* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static ulong MaxListSize(rl* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static rh* SetHandleNode(rh* self, rb._Node* _Pnode, rd* _Plist)
	{
		*(rb._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static ulong MaxDequeSize(NativeValueSix* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static LatchBase** ReturnLatchBasePointer(LatchBase** _Arg)
	{
		return _Arg;
	}

	internal unsafe static qg* ReturnValueRef(qg* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* ReturnIntPointer(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static qi* ReturnIntValueRef(qi* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Latch** ReturnLatchRef(Latch** _Arg)
	{
		return _Arg;
	}

	internal unsafe static qk* ReturnKeyRef(qk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static EepromLatch** ReturnEepromLatchRef(EepromLatch** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyLatchPointerInPlace(EepromLatchPointerAllocator* self, EepromLatch** _Ptr, EepromLatch** _Val)
	{
		EepromLatch** ptr = _Ptr;
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, _Ptr);
			}
		}
	}

	internal unsafe static EepromLatch** ReturnEepromLatchPointer(EepromLatch** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignLatchPointerAt(EepromLatch** _Ptr, EepromLatch** _Val)
	{
		EepromLatch** ptr;
		void* q = (ptr = _Ptr);
		bool done = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}

	internal unsafe static ByteBuffer* CastReToBuffer(re* _Val)
	{
		return (ByteBuffer*)_Val;
	}

	internal unsafe static re* ReturnReRef(re* _Val)
	{
		return _Val;
	}

	internal unsafe static int* ReturnIntPointerAlt(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteBuffer* CastHoToBuffer(ho* _Val)
	{
		return (ByteBuffer*)_Val;
	}

	internal unsafe static Latch** ReturnLatchPointerAlt(Latch** _Arg)
	{
		return _Arg;
	}

	internal unsafe static qn* ReturnNodeRef(qn* _Arg)
	{
		return _Arg;
	}

	internal unsafe static rc* ReturnRcRef(rc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hn* ReturnHnRef(hn* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards directly to ConstructQoFromQg with its arguments in the same order.
	/// ConstructIntValueAt, ConstructKeyValueAt and ConstructSetValueAt forward the same way to
	/// their own constructors.
	/// </summary>
	internal unsafe static void ConstructValueAt(NativeStructEight* _Alval, qo* _Pdest, qg* _Src)
	{
		ConstructQoFromQg(_Alval, _Pdest, _Src);
	}

	internal unsafe static void ConstructIntValueAt(rl* _Alval, re* _Pdest, qi* _Src)
	{
		ConstructReFromQi(_Alval, _Pdest, _Src);
	}

	internal unsafe static void ConstructKeyValueAt(NativeValueSix* _Alval, ho* _Pdest, qk* _Src)
	{
		ConstructHoFromQk(_Alval, _Pdest, _Src);
	}

	internal unsafe static EepromLatch** NullEepromLatchPointer(EepromLatch** self)
	{
		return null;
	}

	internal unsafe static qn* ReturnNodeRefAlt(qn* _Arg)
	{
		return _Arg;
	}

	internal unsafe static rc* ReturnRcRefAlt(rc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hn* ReturnHnRefAlt(hn* _Arg)
	{
		return _Arg;
	}

	internal unsafe static LatchBase** ReturnLatchBaseRef(LatchBase** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Initializes the Win32 critical section that occupies the start of the CritSecLock. This must
	/// run before any enter or leave on it, and DestroyLock or DestroyAndFreeLock must run once
	/// before the memory is reused.
	/// </summary>
	internal unsafe static CritSecLock* InitializeLock(CritSecLock* self)
	{
		InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return self;
	}

	internal unsafe static void DestroyLock(CritSecLock* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	internal unsafe static void* DestroyAndFreeLock(CritSecLock* self, uint _Flags)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		if ((_Flags & 1u) != 0u)
		{
			@delete(self);
		}
		return self;
	}

	internal unsafe static int ReturnFunctionCode(EepromAddress* self, int function, void* data)
	{
		return function;
	}

	internal unsafe static EepromAddress.Status GetEepromStatus(EepromAddress* self)
	{
		return EepromAddress.Status.cmd_ok;
	}

	internal unsafe static void SetEepromValue(EepromAddress* self, byte value)
	{
	}

	internal unsafe static void SetEepromValue(EepromAddress* self, ushort value)
	{
	}

	internal unsafe static void SetEepromValue(EepromAddress* self, uint value)
	{
	}

	internal unsafe static void SetEepromValue(EepromAddress* self, ulong value)
	{
	}

	internal unsafe static void GetEepromValue(EepromAddress* self, byte* rtrn)
	{
	}

	internal unsafe static void GetEepromValue(EepromAddress* self, ushort* rtrn)
	{
	}

	internal unsafe static void GetEepromValue(EepromAddress* self, uint* rtrn)
	{
	}

	internal unsafe static void GetEepromValue(EepromAddress* self, ulong* rtrn)
	{
	}

	/// <summary>
	/// Reinterprets the si handle as sl and clears it with ClearSlTree.
	/// </summary>
	internal unsafe static void ClearSetNodes(si* self)
	{
		ClearSlTree((sl*)self);
	}

	internal unsafe static sh* ResetSetIterator(sh* self)
	{
		*(sw._Node**)self = null;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualSetIterator(sh* self, sh* _Right)
	{
		return *(void**)self != *(void**)_Right;
	}

	internal unsafe static sp* GetSetSentinel(so* self)
	{
		return (sp*)(*(byte**)self + 24);
	}

	/// <summary>
	/// Set counterpart of BuildNodeFromKey: stores the node found by FindSlNode in result's first
	/// field.
	/// </summary>
	internal unsafe static sh* BuildSetNodeFromKey(sl* _Net, sh* result, ByteBuffer* _Keyval)
	{
		*(sw._Node**)result = FindSlNode(_Net, _Keyval);
		return result;
	}

	internal unsafe static NativeStructNine* ReturnStRef(NativeStructNine* self)
	{
		return self;
	}

	internal unsafe static sh* SetSetIteratorNode(sh* self, sw._Node* _Pnode, sx* _Plist)
	{
		*(sw._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static sh* InitializeSetIterator(sh* self)
	{
		qlu((so*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqualSetIterator(sh* self, sh* _Right)
	{
		return *(void**)self == *(void**)_Right;
	}

	internal unsafe static so* ResetSetNode(so* self)
	{
		*(sw._Node**)self = null;
		return self;
	}

	internal unsafe static sp* GetSetNodeSentinel(so* self)
	{
		return (sp*)(*(byte**)self + 24);
	}

	internal unsafe static sw._Node* GetSetNodeHandle(so* self)
	{
		return *(sw._Node**)self;
	}

	internal unsafe static sm* SetSmNode(sm* self, sw._Node* _Pnode, sx* _Plist)
	{
		*(sw._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static sw._Node** SetNodeHandleAlt(sw._Node* _Pnode)
	{
		return (sw._Node**)_Pnode;
	}

	[SpecialName]
	internal unsafe static NativeStructNine* ConcatSt(NativeStructNine* self, NativeStructNine* other)
	{
		return self;
	}

	internal unsafe static void FreeSetNode(te* self, sw._Node* _Ptr, ulong _Count)
	{
		@delete(_Ptr);
	}

	internal unsafe static so* SetSoNode(so* self, sw._Node* _Pnode, sx* _Plist)
	{
		*(sw._Node**)self = _Pnode;
		return self;
	}

	internal unsafe static sw* ConstructSwFromArg(sw* self, NativeStringResult* _Parg, NativeStructNine* _Al)
	{
		NativeStringResult hb = *_Parg;
		return self;
	}

	internal unsafe static tf* ConstructTfFromValue(tf* self, NativeStringResult _Parg)
	{
		return self;
	}

	/// <summary>
	/// Builds the node with BuildSjNode over the handle read as sx, then links it through
	/// LinkSlNode into result.
	/// </summary>
	internal unsafe static tg* InsertSetValue(sl* _Net, tg* result, sj* _Val)
	{
		LinkSlNode(_Net, result, BuildSjNode((sx*)_Net, _Val), false);
		return result;
	}

	internal unsafe static UsbDeviceFinder** ReturnUsbFinderPointer(UsbDeviceFinder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sh* ReturnShRef(sh* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteBuffer* CastSpToBuffer(sp* _Val)
	{
		return (ByteBuffer*)_Val;
	}

	internal unsafe static sp* ReturnSpRef(sp* _Val)
	{
		return _Val;
	}

	internal unsafe static te* ReturnTeRef(te* self, NativeStructNine* other)
	{
		return self;
	}

	internal unsafe static sm* ClearSmNodes(sm* self)
	{
		qnd((so*)self);
		return self;
	}

	internal unsafe static ulong MaxSetElementCount(sl* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static sh* ClearShNodes(sh* self)
	{
		qnd((so*)self);
		return self;
	}

	internal unsafe static ulong MaxStElementCount(NativeStructNine* self)
	{
		return 384307168202282325uL;
	}

	internal unsafe static UsbDeviceFinder** ReturnUsbFinderRef(UsbDeviceFinder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sj* ReturnSjRef(sj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sm* ReturnSmRef(sm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sm* ReturnSmRefAlt(sm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructSetValueAt(NativeStructNine* _Alval, sp* _Pdest, sj* _Src)
	{
		ConstructSpFromSj(_Alval, _Pdest, _Src);
	}

	internal unsafe static sm* ReturnSmRefBis(sm* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// memchr scans exactly _Count bytes from _First for the byte value *_Ch. It returns a pointer
	/// to the first match, or null when none is found; a _Count of 0 always yields null.
	/// </summary>
	internal unsafe static sbyte* FindByteInBuffer(sbyte* _First, ulong _Count, sbyte* _Ch)
	{
		return (sbyte*)memchr(_First, *_Ch, _Count);
	}

	internal unsafe static int ReturnAddressCode(Address* self, int function, void* data)
	{
		return function;
	}

	internal unsafe static int WriteAddressByte(Address* self, byte value, int pause, ValueBlock32* stream)
	{
		return 0;
	}

	internal unsafe static int WriteAddressShort(Address* self, ushort value, int pause, ValueBlock32* stream)
	{
		return 0;
	}

	internal unsafe static int WriteAddressInt(Address* self, uint value, int pause, ValueBlock32* stream)
	{
		return 0;
	}

	internal unsafe static int WriteAddressLong(Address* self, ulong value, int pause, ValueBlock32* stream)
	{
		return 0;
	}

	internal unsafe static int ReadAddressByte(Address* self, byte value, int pause, uint* bitWidth)
	{
		return 0;
	}

	internal unsafe static int ReadAddressShort(Address* self, ushort value, int pause, uint* bitWidth)
	{
		return 0;
	}

	internal unsafe static int ReadAddressInt(Address* self, uint value, int pause, uint* bitWidth)
	{
		return 0;
	}

	internal unsafe static int ReadAddressLong(Address* self, ulong value, int pause, uint* bitWidth)
	{
		return 0;
	}

	/// <summary>
	/// Reads the array base stored in the first field of self and returns the address of element
	/// _Pos. Pointer arithmetic scales _Pos by the size of a pointer, and nothing checks bounds, so
	/// _Pos must be below the element count. For example, _Pos 2 in a 64-bit process is 16 bytes
	/// past the base.
	/// </summary>
	internal unsafe static ControlLatch** GetControlLatchAt(TimerBlock32* self, ulong _Pos)
	{
		return *(ControlLatch***)self + _Pos;
	}

	/// <summary>
	/// Same indexing for ulong elements, so each step of _Pos is 8 bytes. GetEepromLatchAt,
	/// GetAddressAt and GetSerialBuilderAt index pointer arrays the same way.
	/// </summary>
	internal unsafe static ulong* GetUlongAt(TokenBlock32* self, ulong _Pos)
	{
		return *(ulong**)self + _Pos;
	}

	internal unsafe static EepromLatch** GetEepromLatchAt(KeyBlock32* self, ulong _Pos)
	{
		return *(EepromLatch***)self + _Pos;
	}

	internal unsafe static void RegisterIviDevice(IviDeviceBuilder* self, IviDeviceInfo* device)
	{
	}

	internal unsafe static PciNTBDeviceMapper* ReturnMapper(PciNTBDeviceMapper* self)
	{
		return self;
	}

	internal unsafe static void ResetMapper(PciNTBDeviceMapper* self)
	{
	}

	/// <summary>
	/// Copies the stored element pointer from self into result, so the new iterator starts at the
	/// same position.
	/// </summary>
	internal unsafe static uv* CopyIteratorState(StateBlock32* self, uv* result)
	{
		*(Address***)result = *(Address***)self;
		return result;
	}

	internal unsafe static Address** GetAddressAt(StateBlock32* self, ulong _Pos)
	{
		return *(Address***)self + _Pos;
	}

	internal unsafe static Address** GetAddressPointer(uv* self)
	{
		return *(Address***)self;
	}

	/// <summary>
	/// Moves the stored pointer forward by one element, which is the width of one Address* rather
	/// than one byte.
	/// </summary>
	internal unsafe static uv* AdvanceIterator(uv* self)
	{
		*(Address***)self = *(Address***)self + 1;
		return self;
	}

	/// <summary>
	/// Compares the stored element pointers only, so two iterators are equal exactly when they
	/// reference the same slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNotEqualAddressIterator(uu* self, uu* _Right)
	{
		return *(Address***)self != *(Address***)_Right;
	}

	internal unsafe static void ResetWrapper(uw* self)
	{
	}

	internal unsafe static AddressPointerAllocator* ReturnAddressPointerAllocatorRef(AddressPointerAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static AddressPointerAllocator* CopyAssignAddressPointerAllocator(AddressPointerAllocator* self, AddressPointerAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Stores _Parg as the current position; _Pvector is not read or kept. ConstructUuFromAddress
	/// does the same for uu.
	/// </summary>
	internal unsafe static uv* ConstructUvFromAddress(uv* self, Address** _Parg, _Container_base0* _Pvector)
	{
		*(Address***)self = _Parg;
		return self;
	}

	internal unsafe static Address** GetAddressHandle(uu* self)
	{
		return *(Address***)self;
	}

	/// <summary>
	/// Same one-element step as AdvanceIterator, for the uu iterator.
	/// </summary>
	internal unsafe static uu* AdvanceAddressIterator(uu* self)
	{
		*(Address***)self = *(Address***)self + 1;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEqualAddressIterator(uu* self, uu* _Right)
	{
		return *(Address***)self == *(Address***)_Right;
	}

	/// <summary>
	/// Subtracts _Off elements from the stored pointer, so a negative _Off moves forward. For
	/// example, from element 5 an _Off of 2 lands on element 3. Nothing checks that the result
	/// stays inside the array.
	/// </summary>
	internal unsafe static uv* RetreatIteratorBy(uv* self, long _Off)
	{
		*(Address***)self = *(Address***)self - _Off;
		return self;
	}

	internal unsafe static uu* ConstructUuFromAddress(uu* self, Address** _Parg, _Container_base0* _Pvector)
	{
		*(Address***)self = _Parg;
		return self;
	}

	internal unsafe static void ConnectIterators(uu* self, uu* _Data)
	{
	}

	/// <summary>
	/// Adds _Off elements; advancing by n and then retreating by n with RetreatIteratorBy returns
	/// to the starting slot.
	/// </summary>
	internal unsafe static uv* AdvanceIteratorBy(uv* self, long _Off)
	{
		*(Address***)self = *(Address***)self + _Off;
		return self;
	}

	internal unsafe static uu* AdvanceAddressIteratorBy(uu* self, long _Off)
	{
		*(Address***)self = *(Address***)self + _Off;
		return self;
	}

	internal unsafe static void ReleaseAddressRange(AddressPointerAllocator* _Alval, Address** _Pdest)
	{
	}

	internal unsafe static void DestroyAddressAt(AddressPointerAllocator* self, Address** _Ptr)
	{
	}

	internal unsafe static void DestroyAddress(Address** _Ptr)
	{
	}

	/// <summary>
	/// Treats the StartParseState as its ParseState portion and passes it to ParseBaseState; the
	/// cast relies on a ParseState sitting at the start of the layout.
	/// </summary>
	internal unsafe static void ResetParseState(StartParseState* self)
	{
		ParseBaseState((ParseState*)self);
	}

	/// <summary>
	/// Writes d into the first double-sized field of self; GetFloatSeconds reads the same field
	/// back.
	/// </summary>
	internal unsafe static TimeTypes.FloatSeconds* SetFloatSeconds(TimeTypes.FloatSeconds* self, double d)
	{
		*(double*)self = d;
		return self;
	}

	internal unsafe static double GetFloatSeconds(TimeTypes.FloatSeconds* self)
	{
		return *(double*)self;
	}

	/// <summary>
	/// Copies the double at the start of self into the start of _Set and returns _Set. No scaling
	/// is applied, so the number carries over unchanged.
	/// </summary>
	internal unsafe static TimeTypes.FloatSeconds* ConvertTimeTypeToSeconds(TimeTypes.TimeType* self, TimeTypes.FloatSeconds* _Set)
	{
		*(double*)_Set = *(double*)self;
		return _Set;
	}

	/// <summary>
	/// Returns the stored speed. It is within 250000..16500000 whenever the last write to eepClockSpeed came
	/// through SetEepClockSpeed.
	/// </summary>
	internal static uint GetEepClockSpeed()
	{
		return eepClockSpeed;
	}

	/// <summary>
	/// Clamps spd to 250000..16500000 inclusive without storing it. For example, 100000 becomes
	/// 250000, 20000000 becomes 16500000, and 1000000 is returned unchanged; both bounds pass
	/// through as given.
	/// </summary>
	internal static uint ClampEepClockSpeed(uint spd)
	{
		uint num;
		if (spd >= 250000)
		{
			num = ((spd > 16500000) ? 16500000u : spd);
		}
		else
		{
			num = 250000u;
		}
		return num;
	}

	/// <summary>
	/// Applies the same 250000..16500000 clamp as ClampEepClockSpeed, then stores the result in
	/// eepClockSpeed. Both copies of the bounds must stay in step, or the value a caller previews can differ
	/// from the value that is stored.
	/// </summary>
	internal static void SetEepClockSpeed(uint spd)
	{
		uint num;
		if (spd >= 250000)
		{
			num = ((spd > 16500000) ? 16500000u : spd);
		}
		else
		{
			num = 250000u;
		}
		eepClockSpeed = num;
	}

	/// <summary>
	/// Forwards to the CRT _stat64i32, which returns 0 on success and -1 when the file cannot be
	/// examined. The stat buffer is reinterpreted as _stat64i32, so its layout must match that
	/// structure.
	/// </summary>
	internal unsafe static int GetFileStatus(sbyte* _Filename, stat* _Stat)
	{
		return _stat64i32(_Filename, (_stat64i32*)_Stat);
	}

	/// <summary>
	/// Passes _Right to AppendSubstring with offset 0 and count ulong.MaxValue, and returns
	/// whatever buffer pointer that call returns.
	/// </summary>
	internal unsafe static ByteBuffer* FindBufferMatch(ByteBuffer* self, ByteBuffer* _Right)
	{
		return AppendSubstring(self, _Right, 0uL, ulong.MaxValue);
	}

	/// <summary>
	/// Like FindBufferMatch, but forwards _Off to quq along with offset 0 and count ulong.MaxValue.
	/// </summary>
	internal unsafe static ByteBuffer* FindBufferMatchAt(ByteBuffer* self, ulong _Off, ByteBuffer* _Right)
	{
		return quq(self, _Off, _Right, 0uL, ulong.MaxValue);
	}

	internal unsafe static SerialDeviceBuilder** GetSerialBuilderAt(VersionBlock32* self, ulong _Pos)
	{
		return *(SerialDeviceBuilder***)self + _Pos;
	}

	internal unsafe static void ReleaseSerialBuilderRange(VersionBlock32* self, SerialDeviceBuilder** _Whereptr, SerialDeviceBuilder** _Val)
	{
	}

	internal unsafe static void ResetSerialBuilderList(vk* self)
	{
	}

	internal unsafe static SerialDeviceBuilderPointerAllocator* ReturnSerialDeviceBuilderPointerAllocatorRef(SerialDeviceBuilderPointerAllocator* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static SerialDeviceBuilderPointerAllocator* CopyAssignSerialDeviceBuilderPointerAllocator(SerialDeviceBuilderPointerAllocator* self, SerialDeviceBuilderPointerAllocator* other)
	{
		return self;
	}

	internal unsafe static ulong MaxSerialBuilderCount(VersionBlock32* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static void EraseSerialBuilderRange(VersionBlock32* self, SerialDeviceBuilder** _First, SerialDeviceBuilder** _Last)
	{
	}

	internal unsafe static void FreeSerialBuilder(SerialDeviceBuilderPointerAllocator* self, SerialDeviceBuilder** _Ptr, ulong _Count)
	{
		@delete(_Ptr);
	}

	internal unsafe static ulong MaxSerialBuilderListSize(SerialDeviceBuilderPointerAllocator* self)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static SerialDeviceBuilder** ReturnSerialBuilderValue(SerialDeviceBuilder** _Val)
	{
		return _Val;
	}

	internal unsafe static SerialDeviceBuilder** ReturnSerialBuilderRef(SerialDeviceBuilder** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopySerialBuilderChecked(SerialDeviceBuilderPointerAllocator* _Alval, SerialDeviceBuilder** _Pdest, SerialDeviceBuilder** _Src)
	{
		SerialDeviceBuilder** ptr = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static SerialDeviceBuilder** ReturnSerialBuilderPointer(SerialDeviceBuilder** _Val)
	{
		return _Val;
	}

	internal unsafe static void CopySerialBuilderGuarded(SerialDeviceBuilderPointerAllocator* _Alval, SerialDeviceBuilder** _Pdest, SerialDeviceBuilder** _Src)
	{
		SerialDeviceBuilder** ptr = _Pdest;
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, _Pdest);
			}
		}
	}

	internal unsafe static void AssignSerialBuilderInPlace(SerialDeviceBuilderPointerAllocator* _Alval, SerialDeviceBuilder** _Pdest, SerialDeviceBuilder** _Src)
	{
		SerialDeviceBuilder** ptr;
		void* q = (ptr = _Pdest);
		bool done = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			done = true;
		}
		finally
		{
			if (!done)
			{
				@delete(ptr, q);
			}
		}
	}
}
