/*
 * Native container objects are handled here as raw memory: iterators, cursors and range heads keep
 * one 64-bit pointer in their first eight bytes, and the helpers read, overwrite, compare or
 * advance that word directly. The slot helpers for serial builder, serial, IVI, PCI and EEPROM
 * pointers copy one pointer value from source to destination when the destination is not null. Map
 * inserts build a node and hand it to LinkMapNode. Native char buffers are allocated, read,
 * released or freed through their first word. The parse-state helpers cast their state to a shared
 * base type and forward to one base parser, and two I/O-control wrappers fix the control code
 * before forwarding to SendIoControl.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

	internal partial class Module1
	{
		internal static unsafe void InitSerialBuilderRange(HwMgr.SerialDeviceBuilder** _First, HwMgr.SerialDeviceBuilder** _Last, std.SerialDeviceBuilderPointerAllocator* _Al)
		{
		}

		/// <summary>
		/// Copies the eight-byte pointer stored at _Val into the slot at _Ptr; the allocator
		/// argument is never read. A null _Ptr skips the write, and _Val is then not read either,
		/// so a caller may pass a null slot without a fault. Only the pointer is copied: afterwards
		/// both slots refer to the same builder object.
		/// </summary>
		internal static unsafe void CopySerialBuilderPointer(std.SerialDeviceBuilderPointerAllocator* allocator, HwMgr.SerialDeviceBuilder** _Ptr, HwMgr.SerialDeviceBuilder** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Does the same single-word copy as CopySerialBuilderPointer. After the call *_Ptr equals
		/// *_Val, and the builder they point at is not touched.
		/// </summary>
		internal static unsafe void AssignSerialBuilderPointer(std.SerialDeviceBuilderPointerAllocator* allocator, HwMgr.SerialDeviceBuilder** _Ptr, HwMgr.SerialDeviceBuilder** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Returns its argument unchanged, so a caller can pass the result straight into the slot
		/// helpers.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceBuilder** IdentitySerialBuilderPointer(HwMgr.SerialDeviceBuilder** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Same null-guarded pointer copy as the other serial builder slot helpers. With _Val
		/// holding 0x5000, *_Ptr becomes 0x5000.
		/// </summary>
		internal static unsafe void AssignSerialBuilderSlot(std.SerialDeviceBuilderPointerAllocator* allocator, HwMgr.SerialDeviceBuilder** _Ptr, HwMgr.SerialDeviceBuilder** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Returns the slot address it was given. No offset is added and nothing is read.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceBuilder** SerialBuilderSlotOf(HwMgr.SerialDeviceBuilder** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Both arguments are ignored and the returned tag holds no data. Only its type matters,
		/// and that type matches the tag parameter of InitSerialBuilderRangeTagged.
		/// </summary>
		internal static unsafe std._Scalar_ptr_iterator_tag SerialBuilderIteratorTag(HwMgr.SerialDeviceBuilder** first, HwMgr.SerialDeviceBuilder** last)
		{
			return default(std._Scalar_ptr_iterator_tag);
		}

		internal static unsafe void InitSerialBuilderRangeTagged(HwMgr.SerialDeviceBuilder** _First, HwMgr.SerialDeviceBuilder** _Last, std.SerialDeviceBuilderPointerAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
		{
		}

		/// <summary>
		/// Takes no allocator but otherwise copies like CopySerialBuilderPointer: the word at _Val
		/// goes into _Ptr unless _Ptr is null.
		/// </summary>
		internal static unsafe void EmplaceSerialBuilder(HwMgr.SerialDeviceBuilder** _Ptr, HwMgr.SerialDeviceBuilder** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Ignores its argument and always returns null.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceBuilder** NullSerialBuilderPointer(HwMgr.SerialDeviceBuilder** pointer)
		{
			return null;
		}

		/// <summary>
		/// Forwards to SendIoControl with a fixed control code, passing bufPtr and bufLen as the
		/// first buffer pair and null with zero length as the second pair. ioPtr and timeout pass
		/// through unchanged.
		/// </summary>
		internal static unsafe void SendReadIoControl(HwMgr.SerialAddressBufferMgr* manager, void* bufPtr, uint bufLen, HwMgr.SerialAddressBufferMgr._IoCtrlStruct* ioPtr, uint timeout)
		{
			SendIoControl(manager, 2269188u, bufPtr, bufLen, null, 0u, ioPtr, timeout);
		}

		/// <summary>
		/// Like SendReadIoControl, but with a different fixed control code, and the caller's
		/// rtrnPtr and rtrnLen fill the second buffer pair instead of null and zero.
		/// </summary>
		internal static unsafe void SendWriteIoControl(HwMgr.SerialAddressBufferMgr* manager, void* bufPtr, uint bufLen, void* rtrnPtr, uint rtrnLen, HwMgr.SerialAddressBufferMgr._IoCtrlStruct* ioPtr, uint timeout)
		{
			SendIoControl(manager, 2252808u, bufPtr, bufLen, rtrnPtr, rtrnLen, ioPtr, timeout);
		}

		/// <summary>
		/// Returns true without reading any argument. *next is not written, so it keeps whatever
		/// the caller stored there.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool TryParseAttributes(HwMgr.ParseState* state, std.ByteBuffer* name, CppExpat.XmlAttributes* attributes, HwMgr.ParseState** next)
		{
			return true;
		}

		/// <summary>
		/// Returns true without reading state or name, and leaves *next as the caller set it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool TryParseState(HwMgr.ParseState* state, std.ByteBuffer* name, HwMgr.ParseState** next)
		{
			return true;
		}

		/// <summary>
		/// Accepts every name: the result is true whatever state and name are passed.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ParseStateAccepts(HwMgr.ParseState* state, std.ByteBuffer* name)
		{
			return true;
		}

		/// <summary>
		/// Reports the state as finished on every call, because the state is never inspected.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ParseStateIsDone(HwMgr.ParseState* state)
		{
			return true;
		}

		internal static unsafe void ClearVectorProxy(std.VectorProxy* proxy)
		{
			// The vector proxy is cleared through the map clearing routine. This relies on the two
			// types sharing a layout up to the point that ClearMapTree touches.
			ClearMapTree((std.MapBase*)proxy);
		}

		/// <summary>
		/// Reads the list's first word as the base of a pointer array and adds _Pos times eight
		/// bytes, one pointer per slot. For a base of 0x1000 and _Pos 3, the result is 0x1018. The
		/// caller must keep _Pos inside the array, because nothing here compares it with a size.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceInfo** SerialDeviceInfoAt(std.OverlayBlock32* list, ulong _Pos)
		{
			return (HwMgr.SerialDeviceInfo**)((long)(_Pos * 8ul) + *(long*)list);
		}

		/// <summary>
		/// Zeroes the stored node pointer. Two reset iterators then compare equal under
		/// IteratorEquals.
		/// </summary>
		internal static unsafe std.MapIterator* ResetIterator(std.MapIterator* iterator)
		{
			*(long*)iterator = 0L;
			return iterator;
		}

		/// <summary>
		/// Compares only the first words, meaning the node addresses. Any other iterator state
		/// plays no part in the result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool IteratorNotEqual(std.MapIterator* iterator, std.MapIterator* _Right)
		{
			return *(long*)iterator != *(long*)_Right;
		}

		/// <summary>
		/// Adds 24 bytes to the pointer held in the head's first word and returns that address
		/// without dereferencing it. With the head holding 0x2000, the result is 0x2018.
		/// EndPointerOf computes the same value.
		/// </summary>
		internal static unsafe std.ElementEnd* ComputeEndPointer(std.ListHead* head)
		{
			return (std.ElementEnd*)(*(long*)head + 24L);
		}

		/// <summary>
		/// Copies the list's first word into result, so the iterator ends up on the array base that
		/// SerialDeviceInfoAt also indexes from.
		/// </summary>
		internal static unsafe std.DeviceInfoIterator* CopyDeviceInfoIterator(std.OverlayBlock32* list, std.DeviceInfoIterator* result)
		{
			*(long*)result = *(long*)list;
			return result;
		}

		internal static unsafe void FillSerialDeviceInfoRange(std.OverlayBlock32* list, HwMgr.SerialDeviceInfo** first, HwMgr.SerialDeviceInfo** last)
		{
		}

		internal static unsafe void DestroyRangeBase(std.RangeBase* range)
		{
		}

		/// <summary>
		/// Returns the same allocator. No copy is made, so clone and source are one object.
		/// </summary>
		internal static unsafe std.SerialDeviceInfoPointerAllocator* CloneAllocator(std.SerialDeviceInfoPointerAllocator* allocator)
		{
			return allocator;
		}

		/// <summary>
		/// Returns the left operand and reads nothing from other. The assignment leaves both
		/// allocators as they were.
		/// </summary>
		[SpecialName]
		internal static unsafe std.SerialDeviceInfoPointerAllocator* AssignAllocator(std.SerialDeviceInfoPointerAllocator* allocator, std.SerialDeviceInfoPointerAllocator* other)
		{
			return allocator;
		}

		/// <summary>
		/// Stores the node address returned by FindMapNode into result's first word and returns
		/// result, so the caller owns the iterator storage.
		/// </summary>
		internal static unsafe std.MapIterator* FindIteratorByKey(std.MapBase* map, std.MapIterator* result, int* _Keyval)
		{
			*(long*)result = (long)FindMapNode(map, _Keyval);
			return result;
		}

		internal static unsafe std.NativeStructThirteen* AllocatorAddress(std.NativeStructThirteen* allocator)
		{
			return allocator;
		}

		/// <summary>
		/// The comparer is unused, and only the two int keys decide the result. The order is
		/// strict: for keys 5 and 5 it returns false both ways, for 3 and 5 true, and for 5 and 3
		/// false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool LessThanKey(std.KeyCompare* comparer, int* _Left, int* _Right)
		{
			return *_Left < *_Right;
		}

		/// <summary>
		/// Makes the iterator refer to _Pnode by writing its address into the first word. The list
		/// pointer is not stored.
		/// </summary>
		internal static unsafe std.MapIterator* SetIteratorNode(std.MapIterator* iterator, std.ListBase._Node* _Pnode, std.ListAllocator* _Plist)
		{
			*(long*)iterator = (long)_Pnode;
			return iterator;
		}

		/// <summary>
		/// Equality is by node address alone, the exact opposite of IteratorNotEqual.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool IteratorEquals(std.MapIterator* iterator, std.MapIterator* _Right)
		{
			return *(long*)iterator == *(long*)_Right;
		}

		/// <summary>
		/// Clears a range head to a null node. The word is then zero, so EndPointerOf would yield
		/// address 24.
		/// </summary>
		internal static unsafe std.ListHead* ResetRangeIterator(std.ListHead* head)
		{
			*(long*)head = 0L;
			return head;
		}

		/// <summary>
		/// Gives the same 24-byte offset from the head's stored pointer as ComputeEndPointer.
		/// </summary>
		internal static unsafe std.ElementEnd* EndPointerOf(std.ListHead* head)
		{
			return (std.ElementEnd*)(*(long*)head + 24L);
		}

		/// <summary>
		/// Returns the head's first word as the begin node, with no check for null.
		/// </summary>
		internal static unsafe std.ListBase._Node* BeginNodeOf(std.ListHead* head)
		{
			return (std.ListBase._Node*)*(long*)head;
		}

		/// <summary>
		/// Returns a fixed constant without reading the list, so the limit does not depend on the
		/// list's current contents.
		/// </summary>
		internal static unsafe ulong MaxSerialDeviceCount(std.OverlayBlock32* list)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe void ReleaseSerialDeviceInfoRange(std.OverlayBlock32* list, HwMgr.SerialDeviceInfo** _First, HwMgr.SerialDeviceInfo** _Last)
		{
		}

		/// <summary>
		/// Frees the pointer array at _Ptr; the element count is ignored. The SerialDeviceInfo
		/// objects whose addresses the array holds are not visited here.
		/// </summary>
		internal static unsafe void DeallocateSerialDeviceInfo(std.SerialDeviceInfoPointerAllocator* allocator, HwMgr.SerialDeviceInfo** _Ptr, ulong __unnamed001)
		{
			delete(_Ptr);
		}

		/// <summary>
		/// Reinterprets the node address as a pointer to a node pointer. The address itself stays
		/// the same.
		/// </summary>
		internal static unsafe std.ListBase._Node** CastNodePointer(std.ListBase._Node* _Pnode)
		{
			return (std.ListBase._Node**)_Pnode;
		}

		[SpecialName]
		internal static unsafe std.NativeStructThirteen* AssignAllocatorRef(std.NativeStructThirteen* allocator, std.NativeStructThirteen* other)
		{
			return allocator;
		}

		/// <summary>
		/// Frees one node. The count argument is ignored, so this frees exactly the block at _Ptr.
		/// </summary>
		internal static unsafe void DeallocateNode(std.NodeAllocator* allocator, std.ListBase._Node* _Ptr, ulong __unnamed001)
		{
			delete(_Ptr);
		}

		/// <summary>
		/// Points the range head at _Pnode. _Plist is accepted but not recorded.
		/// </summary>
		internal static unsafe std.ListHead* InitRangeFromNode(std.ListHead* head, std.ListBase._Node* _Pnode, std.ListAllocator* _Plist)
		{
			*(long*)head = (long)_Pnode;
			return head;
		}

		/// <summary>
		/// Stores _Parg as the iterator's position. The container pointer is ignored, so no link
		/// back to the vector is kept.
		/// </summary>
		internal static unsafe std.DeviceInfoIterator* InitSerialDeviceInfoIterator(std.DeviceInfoIterator* iterator, HwMgr.SerialDeviceInfo** _Parg, std._Container_base0* _Pvector)
		{
			*(long*)iterator = (long)_Parg;
			return iterator;
		}

		/// <summary>
		/// Cursors compare by their first word only, the slot address written by
		/// InitSerialDeviceInfoCursor.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CursorNotEqual(std.CursorWrapper* cursor, std.CursorWrapper* _Right)
		{
			return *(long*)cursor != *(long*)_Right;
		}

		/// <summary>
		/// Returns the same fixed constant as MaxSerialDeviceCount. The allocator is not read.
		/// </summary>
		internal static unsafe ulong MaxAllocationCount(std.SerialDeviceInfoPointerAllocator* allocator)
		{
			return 2305843009213693951uL;
		}

		/// <summary>
		/// Returns the list unchanged and reads neither the comparer nor the allocator.
		/// </summary>
		internal static unsafe std.ListBase* ConstructFromKey(std.ListBase* list, std.KeyCompare* _Parg, std.NativeStructThirteen* _Al)
		{
			return list;
		}

		/// <summary>
		/// Writes the node address into the cursor's first word. _Plist is not kept.
		/// </summary>
		internal static unsafe std.ListCursor* InitListCursor(std.ListCursor* cursor, std.ListBase._Node* _Pnode, std.ListAllocator* _Plist)
		{
			*(long*)cursor = (long)_Pnode;
			return cursor;
		}

		/// <summary>
		/// Sets the cursor to the slot address _Parg. The container pointer plays no part.
		/// </summary>
		internal static unsafe std.CursorWrapper* InitSerialDeviceInfoCursor(std.CursorWrapper* cursor, HwMgr.SerialDeviceInfo** _Parg, std._Container_base0* _Pvector)
		{
			*(long*)cursor = (long)_Parg;
			return cursor;
		}

		/// <summary>
		/// True only when both cursors hold the same slot address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool CursorEquals(std.CursorWrapper* cursor, std.CursorWrapper* _Right)
		{
			return *(long*)cursor == *(long*)_Right;
		}

		/// <summary>
		/// The comparer is passed by value and never stored, so the wrapper's memory is returned
		/// untouched.
		/// </summary>
		internal static unsafe std.ValueWrapper* ConstructValueWrapper(std.ValueWrapper* wrapper, std.KeyCompare _Parg)
		{
			return wrapper;
		}

		/// <summary>
		/// Returns the same iterator after the call, so the helper can be chained.
		/// </summary>
		internal static unsafe std.MapIterator* NormalizeIterator(std.MapIterator* iterator)
		{
			rbj((std.ListHead*)iterator);
			return iterator;
		}

		internal static unsafe void ReplaceCursor(std.CursorWrapper* cursor, std.CursorWrapper* other)
		{
		}

		internal static unsafe std.InsertResult* InsertByKeyRef(std.MapBase* map, std.InsertResult* result, std.InsertKey* _Val)
		{
			// Builds the node from the key with BuildInsertKeyNode, then links it through LinkMapNode. The false flag is
			// passed unchanged to LinkMapNode. The result is written into caller-owned storage and that
			// same storage is returned.
			LinkMapNode(map, result, BuildInsertKeyNode((std.ListAllocator*)map, _Val), false);
			return result;
		}

		internal static unsafe std.InsertResult* InsertByValueRef(std.MapBase* map, std.InsertResult* result, std.ValueRef* _Val)
		{
			// Same two-step insert as InsertByKeyRef, except the node is built from a value
			// reference through BuildValueRefNode.
			LinkMapNode(map, result, BuildValueRefNode((std.ListAllocator*)map, _Val), false);
			return result;
		}

		/// <summary>
		/// Returns the slot pointer unchanged.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceInfo** IdentitySerialDeviceInfoPointer(HwMgr.SerialDeviceInfo** _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Copies the source slot's pointer into the destination slot when _Pdest is not null. The
		/// pointed-to SerialDeviceInfo is shared between both slots, not duplicated.
		/// </summary>
		internal static unsafe void CopyConstructSerialDeviceInfo(std.SerialDeviceInfoPointerAllocator* _Alval, HwMgr.SerialDeviceInfo** _Pdest, HwMgr.SerialDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Same null-guarded one-word copy as CopyConstructSerialDeviceInfo. The allocator is
		/// unused.
		/// </summary>
		internal static unsafe void AssignSerialDeviceInfoSlot(std.SerialDeviceInfoPointerAllocator* _Alval, HwMgr.SerialDeviceInfo** _Pdest, HwMgr.SerialDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		internal static unsafe std.ElementEnd* IdentityElementEnd(std.ElementEnd* _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Reinterprets the element end address as an int pointer with no offset. Nothing is read
		/// or written.
		/// </summary>
		internal static unsafe int* ElementEndAsInt(std.ElementEnd* _Val)
		{
			return (int*)_Val;
		}

		internal static unsafe void DestroySerialDeviceInfoRange(HwMgr.SerialDeviceInfo** _First, HwMgr.SerialDeviceInfo** _Last, std.SerialDeviceInfoPointerAllocator* _Al)
		{
		}

		/// <summary>
		/// Returns the target allocator and ignores source, so nothing is carried over.
		/// </summary>
		internal static unsafe std.NodeAllocator* WrapAllocator(std.NodeAllocator* allocator, std.NativeStructThirteen* source)
		{
			return allocator;
		}

		/// <summary>
		/// Copies *_Val into *_Ptr unless _Ptr is null. For a source slot holding 0x7000, the
		/// destination slot becomes 0x7000.
		/// </summary>
		internal static unsafe void ConstructSerialDeviceInfoSlot(std.SerialDeviceInfoPointerAllocator* allocator, HwMgr.SerialDeviceInfo** _Ptr, HwMgr.SerialDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Passes the cursor to rcm as a list head and returns the same cursor.
		/// </summary>
		internal static unsafe std.ListCursor* ClearListCursor(std.ListCursor* cursor)
		{
			rcm((std.ListHead*)cursor);
			return cursor;
		}

		/// <summary>
		/// Returns a fixed constant without reading the map. The value differs from the
		/// pointer-array limits used elsewhere in this class.
		/// </summary>
		internal static unsafe ulong MaxMapSize(std.MapBase* map)
		{
			return 384307168202282325uL;
		}

		/// <summary>
		/// Same call as ClearListCursor, applied to a map iterator through the same cast.
		/// </summary>
		internal static unsafe std.MapIterator* ClearIterator(std.MapIterator* iterator)
		{
			rcm((std.ListHead*)iterator);
			return iterator;
		}

		/// <summary>
		/// Returns the same constant as MaxMapSize, whatever the allocator.
		/// </summary>
		internal static unsafe ulong MaxAllocatorSize(std.NativeStructThirteen* allocator)
		{
			return 384307168202282325uL;
		}

		internal static unsafe int* IdentityIntPointer(int* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.InsertKey* IdentityInsertKey(std.InsertKey* _Arg)
		{
			return _Arg;
		}

		internal static unsafe int* IdentityIntRef(int* _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.ValueRef* IdentityValueRef(std.ValueRef* _Arg)
		{
			return _Arg;
		}

		internal static unsafe HwMgr.SerialDeviceInfo** IdentitySerialDeviceInfoRef(HwMgr.SerialDeviceInfo** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Null-guarded pointer copy. Only the address moves: *_Ptr takes the value of *_Val.
		/// </summary>
		internal static unsafe void AssignSerialDeviceInfoPointer(std.SerialDeviceInfoPointerAllocator* allocator, HwMgr.SerialDeviceInfo** _Ptr, HwMgr.SerialDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.SerialDeviceInfo** ForwardSerialDeviceInfoPointer(HwMgr.SerialDeviceInfo** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Ignores the range and returns an empty scalar-pointer tag. Only the type matters, and it
		/// matches the tag parameter of DestroySerialDeviceInfoRangeTagged.
		/// </summary>
		internal static unsafe std._Scalar_ptr_iterator_tag SerialDeviceInfoIteratorTag(HwMgr.SerialDeviceInfo** first, HwMgr.SerialDeviceInfo** last)
		{
			return default(std._Scalar_ptr_iterator_tag);
		}

		internal static unsafe void DestroySerialDeviceInfoRangeTagged(HwMgr.SerialDeviceInfo** _First, HwMgr.SerialDeviceInfo** _Last, std.SerialDeviceInfoPointerAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
		{
		}

		/// <summary>
		/// Copy without an allocator argument; a null _Ptr leaves memory untouched.
		/// </summary>
		internal static unsafe void EmplaceSerialDeviceInfo(HwMgr.SerialDeviceInfo** _Ptr, HwMgr.SerialDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe int* ForwardIntRef(int* _Arg)
		{
			return _Arg;
		}

		internal static unsafe sbyte** IdentityCharPointer(sbyte** _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.ListCursor* ForwardListCursor(std.ListCursor* _Arg)
		{
			return _Arg;
		}

		internal static unsafe void ConstructValueAt(std.NativeStructThirteen* _Alval, std.ElementEnd* _Pdest, std.ValueRef* _Src)
		{
			// Construction is handed to ConstructElementEndFromValueRef, which writes into the end slot of the destination.
			// _Pdest must point at writable, unconstructed storage.
			ConstructElementEndFromValueRef(_Alval, _Pdest, _Src);
		}

		/// <summary>
		/// Returns null whatever pointer is passed.
		/// </summary>
		internal static unsafe HwMgr.SerialDeviceInfo** NullSerialDeviceInfoPointer(HwMgr.SerialDeviceInfo** pointer)
		{
			return null;
		}

		internal static unsafe std.ListCursor* ForwardListRef(std.ListCursor* _Arg)
		{
			return _Arg;
		}

		internal static unsafe sbyte** ForwardCharPointer(sbyte** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Stores the address returned by NewArray(_size) in the buffer's first word. Any address
		/// already there is overwritten without being freed, so a buffer that owns memory must be
		/// freed or released first.
		/// </summary>
		internal static unsafe msclr.interop.details.char_buffer* AllocateNativeBuffer(msclr.interop.details.char_buffer* buffer, ulong _size)
		{
			*(long*)buffer = (long)NewArray(_size);
			return buffer;
		}

		/// <summary>
		/// Frees the block whose address is in the first word, but leaves that word unchanged. The
		/// buffer must not be read or freed again afterwards.
		/// </summary>
		internal static unsafe void FreeNativeBuffer(msclr.interop.details.char_buffer* buffer)
		{
			DeleteArray((void*)*(long*)buffer);
		}

		/// <summary>
		/// Returns the stored address and keeps ownership in the buffer. The pointer is valid only
		/// until FreeNativeBuffer runs.
		/// </summary>
		internal static unsafe sbyte* NativeBufferPointer(msclr.interop.details.char_buffer* buffer)
		{
			return (sbyte*)*(long*)buffer;
		}

		/// <summary>
		/// Hands the stored address to the caller and zeroes the word, so the buffer no longer
		/// refers to that memory. The caller now owns the returned block.
		/// </summary>
		internal static unsafe sbyte* ReleaseNativeBuffer(msclr.interop.details.char_buffer* buffer)
		{
			long released = *(long*)buffer;
			*(long*)buffer = 0L;
			return (sbyte*)released;
		}

		internal static unsafe void ClearByteRange(std.EntryBlock32* block, std.ByteBuffer* first, std.ByteBuffer* last)
		{
		}

		internal static unsafe void ClearIviDeviceInfoRange(std.OffsetBlock32* list, HwMgr.IviDeviceInfo** first, HwMgr.IviDeviceInfo** last)
		{
		}

		/// <summary>
		/// Fixed limit. The IVI list is not read.
		/// </summary>
		internal static unsafe ulong MaxIviDeviceCount(std.OffsetBlock32* list)
		{
			return 2305843009213693951uL;
		}

		/// <summary>
		/// Returns the same constant as MaxIviDeviceCount, regardless of the allocator.
		/// </summary>
		internal static unsafe ulong MaxIviAllocationCount(std.IviDeviceInfoPointerAllocator* allocator)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe std.ByteBuffer* IdentityByteRef(std.ByteBuffer* _Val)
		{
			return _Val;
		}

		internal static unsafe HwMgr.IviDeviceInfo** IdentityIviDeviceInfoRef(HwMgr.IviDeviceInfo** _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Copies the IVI pointer from _Src into _Pdest when _Pdest is not null. Both slots then
		/// refer to one IviDeviceInfo.
		/// </summary>
		internal static unsafe void CopyConstructIviDeviceInfo(std.IviDeviceInfoPointerAllocator* _Alval, HwMgr.IviDeviceInfo** _Pdest, HwMgr.IviDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Same null-guarded single-pointer copy as CopyConstructIviDeviceInfo. The allocator
		/// argument is not used.
		/// </summary>
		internal static unsafe void AssignIviDeviceInfoSlot(std.IviDeviceInfoPointerAllocator* _Alval, HwMgr.IviDeviceInfo** _Pdest, HwMgr.IviDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Writes *_Val into *_Ptr, or does nothing when _Ptr is null.
		/// </summary>
		internal static unsafe void ConstructIviDeviceInfoSlot(std.IviDeviceInfoPointerAllocator* allocator, HwMgr.IviDeviceInfo** _Ptr, HwMgr.IviDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.IviDeviceInfo** IdentityIviDeviceInfoPointer(HwMgr.IviDeviceInfo** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Copies one IVI pointer value between slots. The object it points at is untouched.
		/// </summary>
		internal static unsafe void AssignIviDeviceInfoPointer(std.IviDeviceInfoPointerAllocator* allocator, HwMgr.IviDeviceInfo** _Ptr, HwMgr.IviDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.IviDeviceInfo** ForwardIviDeviceInfoPointer(HwMgr.IviDeviceInfo** _Arg)
		{
			return _Arg;
		}

		internal static unsafe std.ByteBuffer* CopyBytesRange(std.ByteBuffer* _First, std.ByteBuffer* _Last, std.ByteBuffer* _Dest, std.StringAllocator* _Al)
		{
			std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
			// The non-scalar tag selects element-wise copying with CopyBytesRangeTagged instead of a raw memory
			// copy, because ByteBuffer elements are not plain values. Returns the end of the
			// written destination range.
			return CopyBytesRangeTagged(_First, _Last, _Dest, _Al, 0L, tag);
		}

		/// <summary>
		/// IVI copy without an allocator argument, guarded by the same null check on _Ptr.
		/// </summary>
		internal static unsafe void EmplaceIviDeviceInfo(HwMgr.IviDeviceInfo** _Ptr, HwMgr.IviDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Returns null and ignores the buffer argument.
		/// </summary>
		internal static unsafe std.ByteBuffer* NullByteRef(std.ByteBuffer* buffer)
		{
			return null;
		}

		/// <summary>
		/// Returns null whatever IVI slot is passed.
		/// </summary>
		internal static unsafe HwMgr.IviDeviceInfo** NullIviDeviceInfoPointer(HwMgr.IviDeviceInfo** pointer)
		{
			return null;
		}

		internal static unsafe void ClearPciDeviceInfoRange(std.OutputBlock32* list, HwMgr.PciDeviceInfo** first, HwMgr.PciDeviceInfo** last)
		{
		}

		/// <summary>
		/// Fixed limit. The PCI list is not read.
		/// </summary>
		internal static unsafe ulong MaxPciDeviceCount(std.OutputBlock32* list)
		{
			return 2305843009213693951uL;
		}

		/// <summary>
		/// Returns the same constant as MaxPciDeviceCount, regardless of the allocator.
		/// </summary>
		internal static unsafe ulong MaxPciAllocationCount(std.PciDeviceInfoPointerAllocator* allocator)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe HwMgr.PciDeviceInfo** IdentityPciDeviceInfoRef(HwMgr.PciDeviceInfo** _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Copies one PCI pointer into _Pdest unless _Pdest is null. The PciDeviceInfo is shared,
		/// not copied.
		/// </summary>
		internal static unsafe void CopyConstructPciDeviceInfo(std.PciDeviceInfoPointerAllocator* _Alval, HwMgr.PciDeviceInfo** _Pdest, HwMgr.PciDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Same single-word copy as CopyConstructPciDeviceInfo. The allocator is ignored.
		/// </summary>
		internal static unsafe void AssignPciDeviceInfoSlot(std.PciDeviceInfoPointerAllocator* _Alval, HwMgr.PciDeviceInfo** _Pdest, HwMgr.PciDeviceInfo** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Writes *_Val into *_Ptr when _Ptr is not null. For a source slot holding 0x9000, the
		/// destination slot becomes 0x9000.
		/// </summary>
		internal static unsafe void ConstructPciDeviceInfoSlot(std.PciDeviceInfoPointerAllocator* allocator, HwMgr.PciDeviceInfo** _Ptr, HwMgr.PciDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.PciDeviceInfo** ForwardPciDeviceInfoPointer(HwMgr.PciDeviceInfo** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Null-guarded copy of one PCI pointer value between slots.
		/// </summary>
		internal static unsafe void AssignPciDeviceInfoPointer(std.PciDeviceInfoPointerAllocator* allocator, HwMgr.PciDeviceInfo** _Ptr, HwMgr.PciDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.PciDeviceInfo** IdentityPciDeviceInfoPointer(HwMgr.PciDeviceInfo** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// PCI copy with no allocator parameter; a null _Ptr means no write.
		/// </summary>
		internal static unsafe void EmplacePciDeviceInfo(HwMgr.PciDeviceInfo** _Ptr, HwMgr.PciDeviceInfo** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Returns null whatever PCI slot is passed.
		/// </summary>
		internal static unsafe HwMgr.PciDeviceInfo** NullPciDeviceInfoPointer(HwMgr.PciDeviceInfo** pointer)
		{
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ParsePciNonTransparentBridgeEeprom(HwMgr.PciNonTransparentBridgeEepromAddressParseState* state)
		{
			// Only the type of the parse state changes here. The shared base parser ParseBaseEepromAddress does the
			// work and decides the result.
			return ParseBaseEepromAddress((HwMgr.AddressParseState*)state);
		}

		/// <summary>
		/// Puts the iterator on the EEPROM pointer array's base, taken from the list's first word.
		/// </summary>
		internal static unsafe std.EepromIteratorBase* CopyEepromIterator(std.IndexBlock32* list, std.EepromIteratorBase* result)
		{
			*(long*)result = *(long*)list;
			return result;
		}

		/// <summary>
		/// Fixed limit, with the EEPROM address list left unread.
		/// </summary>
		internal static unsafe ulong MaxEepromAddressCount(std.IndexBlock32* list)
		{
			return 2305843009213693951uL;
		}

		internal static unsafe void ClearEepromAddressRange(std.IndexBlock32* list, HwMgr.EepromAddress** _First, HwMgr.EepromAddress** _Last)
		{
		}

		internal static unsafe void ReleaseEepromAddressRange(std.IndexBlock32* list, HwMgr.EepromAddress** first, HwMgr.EepromAddress** last)
		{
		}

		internal static unsafe void ReleaseEepromReleaser(std.EepromReleaser* releaser)
		{
		}

		/// <summary>
		/// Returns the allocator it was given. Clone and source are the same object.
		/// </summary>
		internal static unsafe std.EepromAddressPointerAllocator* CloneEepromAllocator(std.EepromAddressPointerAllocator* allocator)
		{
			return allocator;
		}

		/// <summary>
		/// Returns the left operand and reads nothing from other.
		/// </summary>
		[SpecialName]
		internal static unsafe std.EepromAddressPointerAllocator* AssignEepromAllocator(std.EepromAddressPointerAllocator* allocator, std.EepromAddressPointerAllocator* other)
		{
			return allocator;
		}

		/// <summary>
		/// Frees the EEPROM pointer array at _Ptr. The count is ignored, and the EepromAddress
		/// objects it refers to are not visited.
		/// </summary>
		internal static unsafe void DeallocateEepromAddress(std.EepromAddressPointerAllocator* allocator, HwMgr.EepromAddress** _Ptr, ulong __unnamed001)
		{
			delete(_Ptr);
		}

		/// <summary>
		/// Returns the same constant as MaxEepromAddressCount.
		/// </summary>
		internal static unsafe ulong MaxEepromAllocationCount(std.EepromAddressPointerAllocator* allocator)
		{
			return 2305843009213693951uL;
		}

		/// <summary>
		/// Stores the slot address _Parg as the iterator position. The container pointer is not
		/// kept.
		/// </summary>
		internal static unsafe std.EepromIteratorBase* InitEepromAddressIterator(std.EepromIteratorBase* iterator, HwMgr.EepromAddress** _Parg, std._Container_base0* _Pvector)
		{
			*(long*)iterator = (long)_Parg;
			return iterator;
		}

		/// <summary>
		/// Cursors differ when their stored slot addresses differ. No other state is compared.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool EepromCursorNotEqual(std.EepromCursor* cursor, std.EepromCursor* _Right)
		{
			return *(long*)cursor != *(long*)_Right;
		}

		/// <summary>
		/// Writes the slot address into the cursor's first word. The container argument is ignored.
		/// </summary>
		internal static unsafe std.EepromCursor* InitEepromAddressCursor(std.EepromCursor* cursor, HwMgr.EepromAddress** _Parg, std._Container_base0* _Pvector)
		{
			*(long*)cursor = (long)_Parg;
			return cursor;
		}

		/// <summary>
		/// True only when both cursors hold the same slot address.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool EepromCursorEquals(std.EepromCursor* cursor, std.EepromCursor* _Right)
		{
			return *(long*)cursor == *(long*)_Right;
		}

		internal static unsafe void ReplaceEepromCursor(std.EepromCursor* cursor, std.EepromCursor* other)
		{
		}

		internal static unsafe HwMgr.EepromAddress** IdentityEepromAddressRef(HwMgr.EepromAddress** _Val)
		{
			return _Val;
		}

		/// <summary>
		/// Copies the EEPROM pointer from _Src into _Pdest when _Pdest is not null. Both slots then
		/// share one EepromAddress.
		/// </summary>
		internal static unsafe void CopyConstructEepromAddress(std.EepromAddressPointerAllocator* _Alval, HwMgr.EepromAddress** _Pdest, HwMgr.EepromAddress** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		/// <summary>
		/// Same null-guarded copy as CopyConstructEepromAddress. The allocator is unused.
		/// </summary>
		internal static unsafe void AssignEepromAddressSlot(std.EepromAddressPointerAllocator* _Alval, HwMgr.EepromAddress** _Pdest, HwMgr.EepromAddress** _Src)
		{
			bool constructed = false;
			try
			{
				if (_Pdest == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Pdest = *(long*)_Src;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Pdest, _Pdest);
				}
			}
		}

		internal static unsafe void DestroyEepromAddressRange(HwMgr.EepromAddress** _First, HwMgr.EepromAddress** _Last, std.EepromAddressPointerAllocator* _Al)
		{
		}

		/// <summary>
		/// Writes *_Val into *_Ptr, or skips the write for a null _Ptr.
		/// </summary>
		internal static unsafe void ConstructEepromAddressSlot(std.EepromAddressPointerAllocator* allocator, HwMgr.EepromAddress** _Ptr, HwMgr.EepromAddress** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.EepromAddress** IdentityEepromAddressPointer(HwMgr.EepromAddress** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Copies one EEPROM pointer value. The object it points at is untouched.
		/// </summary>
		internal static unsafe void AssignEepromAddressPointer(std.EepromAddressPointerAllocator* allocator, HwMgr.EepromAddress** _Ptr, HwMgr.EepromAddress** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		internal static unsafe HwMgr.EepromAddress** ForwardEepromAddressPointer(HwMgr.EepromAddress** _Arg)
		{
			return _Arg;
		}

		/// <summary>
		/// Returns an empty scalar-pointer tag and ignores the range. Only its type matters,
		/// matching the tag parameter of DestroyEepromAddressRangeTagged.
		/// </summary>
		internal static unsafe std._Scalar_ptr_iterator_tag EepromAddressIteratorTag(HwMgr.EepromAddress** first, HwMgr.EepromAddress** last)
		{
			return default(std._Scalar_ptr_iterator_tag);
		}

		internal static unsafe void DestroyEepromAddressRangeTagged(HwMgr.EepromAddress** _First, HwMgr.EepromAddress** _Last, std.EepromAddressPointerAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
		{
		}

		/// <summary>
		/// EEPROM copy without an allocator argument, guarded by the null check on _Ptr.
		/// </summary>
		internal static unsafe void EmplaceEepromAddress(HwMgr.EepromAddress** _Ptr, HwMgr.EepromAddress** _Val)
		{
			bool constructed = false;
			try
			{
				if (_Ptr == null)
				{
					constructed = true;
				}
				else
				{
					*(long*)_Ptr = *(long*)_Val;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete(_Ptr, _Ptr);
				}
			}
		}

		/// <summary>
		/// Returns null whatever EEPROM slot is passed.
		/// </summary>
		internal static unsafe HwMgr.EepromAddress** NullEepromAddressPointer(HwMgr.EepromAddress** pointer)
		{
			return null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool ParsePciDirectEeprom(HwMgr.PciDirectEepromAddressParseState* state)
		{
			// Forwards to the same ParseBaseEepromAddress base step as the non-transparent bridge EEPROM parser.
			return ParseBaseEepromAddress((HwMgr.AddressParseState*)state);
		}

		/// <summary>
		/// Returns the address of the current slot, not the EepromAddress pointer stored in it.
		/// Dereference once more to reach the object.
		/// </summary>
		internal static unsafe HwMgr.EepromAddress** EepromIteratorCurrent(std.EepromIteratorBase* iterator)
		{
			return (HwMgr.EepromAddress**)*(long*)iterator;
		}

		/// <summary>
		/// Moves forward one pointer slot by adding eight bytes, so 0x3000 becomes 0x3008. There is
		/// no end check, so compare against the end position before dereferencing.
		/// </summary>
		internal static unsafe std.EepromIteratorBase* AdvanceEepromIterator(std.EepromIteratorBase* iterator)
		{
			*(long*)iterator += 8L;
			return iterator;
		}

		/// <summary>
		/// Returns the cursor's current slot address, the same way EepromIteratorCurrent does for
		/// iterators.
		/// </summary>
		internal static unsafe HwMgr.EepromAddress** EepromCursorCurrent(std.EepromCursor* cursor)
		{
			return (HwMgr.EepromAddress**)*(long*)cursor;
		}

		/// <summary>
		/// Adds eight bytes, one slot, to the cursor. The caller must stop at the range end,
		/// because nothing here checks it.
		/// </summary>
		internal static unsafe std.EepromCursor* AdvanceEepromCursor(std.EepromCursor* cursor)
		{
			*(long*)cursor += 8L;
			return cursor;
		}

		internal static unsafe void ParseCrfsPciPresto64Address(HwMgr.CRFSPCIPresto64AddressParseState* state)
		{
			// The four CRFS PCI address parsers all share ParseBaseAddress. Any per-type difference must live
			// in the state, not in this step.
			ParseBaseAddress((HwMgr.AddressParseState*)state);
		}

		/// <summary>
		/// Same forwarding to ParseBaseAddress as ParseCrfsPciPresto64Address.
		/// </summary>
		internal static unsafe void ParseCrfsPciPrestoAddress(HwMgr.CRFSPCIPrestoAddressParseState* state)
		{
			ParseBaseAddress((HwMgr.AddressParseState*)state);
		}

		/// <summary>
		/// Casts the 8-bit state to the base parse state and runs ParseBaseAddress on it.
		/// </summary>
		internal static unsafe void ParseCrfsPci8Address(HwMgr.CRFSPCI8AddressParseState* state)
		{
			ParseBaseAddress((HwMgr.AddressParseState*)state);
		}

		/// <summary>
		/// Casts the 16-bit state to the base parse state and runs ParseBaseAddress on it.
		/// </summary>
		internal static unsafe void ParseCrfsPci16Address(HwMgr.CRFSPCI16AddressParseState* state)
		{
			ParseBaseAddress((HwMgr.AddressParseState*)state);
		}
	}
