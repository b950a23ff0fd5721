/*
 * Small static helpers over raw native pointers. They fall into a few groups: pass-through
 * functions and casts that reinterpret an address; destroy, free and copy-assign wrappers that
 * forward to a routine on the same address viewed as another type; and tree inserts that build a
 * node and then link it. Iterators store one 64-bit node pointer and compare or offset it.
 * Register and device write overloads narrow or widen a value before one store call, and getters
 * return fixed sizes, address ranges and widths without reading their argument. The class keeps no
 * fields here, so any state lives behind the delegated calls.
 */
using std;
internal partial class Module1
{
	/// <summary>
	/// Returns its argument as is without reading through it, so a null pointer comes back as null;
	/// the other Return*Pointer helpers below follow the same pattern for their types.
	/// </summary>
	internal static unsafe std.afr* ReturnPointerAfr(std.afr* _Val)
	{
		std.afr* result = _Val;
		return result;
	}

	/// <summary>
	/// Reinterprets the afq address as a ByteBuffer address with no read, copy or check, so the
	/// caller must ensure the memory there can be used as a ByteBuffer.
	/// </summary>
	internal static unsafe ByteBuffer* CastToBuPointer(std.afq* _Val)
	{
		ByteBuffer* result = (ByteBuffer*)_Val;
		return result;
	}

	/// <summary>
	/// Reinterprets the afr address as int*, so reading through the result sees the first four
	/// bytes of the afr object.
	/// </summary>
	internal static unsafe int* CastToIntPointer(std.afr* _Val)
	{
		int* result = (int*)_Val;
		return result;
	}

	internal static unsafe std.afq* ReturnPointerAfq(std.afq* _Val)
	{
		std.afq* result = _Val;
		return result;
	}

	/// <summary>
	/// The allocator argument is not used. Only the teardown in DestroyAgp runs, on the same
	/// address viewed as agp, and the memory itself is not released here.
	/// </summary>
	internal static unsafe void DestroyAfqAt(Ft4232hChannelMapEntryAllocator* _Alval, std.afq* _Pdest)
	{
		DestroyAgp((std.agp*)_Pdest);
	}

	/// <summary>
	/// Returns self unchanged; the allocator argument is never read and only selects this overload.
	/// </summary>
	internal static unsafe std.agg* ReturnAggPointer(std.agg* self, Ft4232hChannelMapEntryAllocator* allocator)
	{
		std.agg* result = self;
		return result;
	}

	internal static unsafe std.agd* ReturnAgdPointer(std.agd* self, NativeStructEighteen* allocator)
	{
		std.agd* result = self;
		return result;
	}

	/// <summary>
	/// Same effect as DestroyAfqAt: DestroyAgp runs on the address, the allocator is ignored and no
	/// memory is freed.
	/// </summary>
	internal static unsafe void DestroyAfqPointer(Ft4232hChannelMapEntryAllocator* self, std.afq* _Ptr)
	{
		DestroyAgp((std.agp*)_Ptr);
	}

	/// <summary>
	/// Steps the iterator back by delegating to RetreatAge on the same address, then returns self
	/// so the call can be chained; aff below also uses RetreatAge, while afp and afe use
	/// RetreatAgf.
	/// </summary>
	internal static unsafe std.afn* RetreatAfn(std.afn* self)
	{
		RetreatAge((std.age*)self);
		return self;
	}

	internal static unsafe std.afp* RetreatAfp(std.afp* self)
	{
		RetreatAgf((std.agf*)self);
		return self;
	}

	/// <summary>
	/// Fixed limit that ignores self; GetFt4232hChannelMapEntryAllocatorMaxSize returns the same
	/// constant, so the container and its allocator report one bound.
	/// </summary>
	internal static unsafe ulong GetAfmMaxSize(std.afm* self)
	{
		return 192153584101141162uL;
	}

	/// <summary>
	/// Fixed limit that ignores self; GetAfxMaxSize returns the same constant.
	/// </summary>
	internal static unsafe ulong GetAfoMaxSize(std.afo* self)
	{
		return 461168601842738790uL;
	}

	internal static unsafe std.aff* RetreatAff(std.aff* self)
	{
		RetreatAge((std.age*)self);
		return self;
	}

	internal static unsafe std.afe* RetreatAfe(std.afe* self)
	{
		RetreatAgf((std.agf*)self);
		return self;
	}

	internal static unsafe ulong GetFt4232hChannelMapEntryAllocatorMaxSize(Ft4232hChannelMapEntryAllocator* self)
	{
		return 192153584101141162uL;
	}

	internal static unsafe ulong GetAfxMaxSize(NativeStructEighteen* self)
	{
		return 461168601842738790uL;
	}

	internal static unsafe HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* ReturnChannelInfoPointer(HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* _Arg)
	{
		HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* result = _Arg;
		return result;
	}

	internal static unsafe std.afh* ReturnAfhPointer(std.afh* _Arg)
	{
		std.afh* result = _Arg;
		return result;
	}

	internal static unsafe uint* ReturnUintPointer(uint* _Arg)
	{
		uint* result = _Arg;
		return result;
	}

	internal static unsafe HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* ReturnDeviceInfoPointer(HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* _Arg)
	{
		HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* result = _Arg;
		return result;
	}

	internal static unsafe std.afi* ReturnAfiPointer(std.afi* _Arg)
	{
		std.afi* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns the tag pointer it was given; node is not read and only picks the overload.
	/// </summary>
	internal static unsafe std.bidirectional_iterator_tag* ReturnIteratorTag(std.bidirectional_iterator_tag* tag, std.afe* node)
	{
		std.bidirectional_iterator_tag* result = tag;
		return result;
	}

	internal static unsafe std.afe* ReturnAfePointer(std.afe* _Arg)
	{
		std.afe* result = _Arg;
		return result;
	}

	internal static unsafe void DestroyAfqNode(std.afq* _Ptr)
	{
		DestroyAgp((std.agp*)_Ptr);
	}

	internal static unsafe std.afn* ReturnAfnPointer(std.afn* _Arg)
	{
		std.afn* result = _Arg;
		return result;
	}

	internal static unsafe std.afp* ReturnAfpPointer(std.afp* _Arg)
	{
		std.afp* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copy-assigns by viewing both device-info records as afm and delegating to CopyAssignAfm,
	/// then returns self so assignments can be chained.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* CopyAssignDeviceInfo(HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* self, HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* other)
	{
		CopyAssignAfm((std.afm*)self, (std.afm*)other);
		return self;
	}

	internal static unsafe void* FreeAfqBlock(std.afq* self, uint flags)
	{
		// Teardown comes before the delete so that DestroyAgp still sees a live object.
		DestroyAgp((std.agp*)self);
		// Bit 0 of flags selects whether memory is freed. Flags 1 destroys and deletes, flags 0
		// only destroys, and other bits are ignored, so 2 acts like 0 and 3 like 1. Self is
		// returned either way, and after a delete it must not be dereferenced.
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		return self;
	}

	internal static unsafe void ReleaseAfqNode(std.afq* self)
	{
		DestroyAgp((std.agp*)self);
	}

	/// <summary>
	/// Same delegation as CopyAssignDeviceInfo: both sides are viewed as afm and CopyAssignAfm does
	/// the copy.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.afj* CopyAssignAfj(std.afj* self, std.afj* _Right)
	{
		CopyAssignAfm((std.afm*)self, (std.afm*)_Right);
		return self;
	}

	/// <summary>
	/// Returns target; self is not read.
	/// </summary>
	internal static unsafe NativeStringResult* ReturnHbPointer(std.afm* self, NativeStringResult* target)
	{
		NativeStringResult* result = target;
		return result;
	}

	/// <summary>
	/// Forwards all three arguments unchanged to ConstructAfrFromAfi, which builds the afr at
	/// _Pdest from _Src.
	/// </summary>
	internal static unsafe void ConstructAfrElement(NativeStructEighteen* _Alval, std.afr* _Pdest, std.afi* _Src)
	{
		ConstructAfrFromAfi(_Alval, _Pdest, _Src);
	}

	internal static unsafe std.afn* ReturnAfnPointerAlt(std.afn* _Arg)
	{
		std.afn* result = _Arg;
		return result;
	}

	internal static unsafe std.afp* ReturnAfpPointerAlt(std.afp* _Arg)
	{
		std.afp* result = _Arg;
		return result;
	}

	internal static unsafe std.afq* ReturnAfqPointer(std.afq* _Arg)
	{
		std.afq* result = _Arg;
		return result;
	}

	internal static unsafe HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* ReturnChannelInfoPointerAlt(HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* _Arg)
	{
		HwMgr.FT4232hDeviceFinder._FT4232hChannelInfo* result = _Arg;
		return result;
	}

	internal static unsafe HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* ReturnDeviceInfoPointerAlt(HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* _Arg)
	{
		HwMgr.FT4232hDeviceFinder._FT4232hDeviceInfo* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns true for any handle, including null, because self is never read; the result is
	/// marshalled as a one-byte boolean.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPassThruDataStreamValid(HwMgr.PassThruDataStreamAddressHandle* self)
	{
		return true;
	}

	/// <summary>
	/// Same as IsPassThruDataStreamValid: true whatever the handle.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsResizeDataStreamValid(HwMgr.ResizeDataStreamAddressHandle* self)
	{
		return true;
	}

	/// <summary>
	/// Keeps only the low eight bits. The value is cut to 32 bits and then to a byte, so
	/// 0x1_0000_0134 becomes 0x34. The uint and ushort overloads narrow the same way, so every
	/// overload ends in StoreByteRegister with one byte.
	/// </summary>
	internal static unsafe void WriteByteRegister(HwMgr.agt* self, ulong value)
	{
		StoreByteRegister(self, (byte)((uint)value));
	}

	internal static unsafe void WriteByteRegister(HwMgr.agt* self, uint value)
	{
		StoreByteRegister(self, (byte)value);
	}

	internal static unsafe void WriteByteRegister(HwMgr.agt* self, ushort value)
	{
		StoreByteRegister(self, (byte)value);
	}

	internal static unsafe void WriteByteRegister(HwMgr.agt* self, byte value)
	{
		StoreByteRegister(self, value);
	}

	/// <summary>
	/// Reports ready without reading self; the short, int and long readiness checks below do the
	/// same.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsByteRegisterReady(HwMgr.agt* self)
	{
		return true;
	}

	/// <summary>
	/// Keeps the low 16 bits: the value is cut to uint and then to ushort, so 0x12345678 is stored
	/// as 0x5678.
	/// </summary>
	internal static unsafe void WriteShortRegister(HwMgr.agu* self, ulong value)
	{
		StoreShortRegister(self, (ushort)((uint)value));
	}

	internal static unsafe void WriteShortRegister(HwMgr.agu* self, uint value)
	{
		StoreShortRegister(self, (ushort)value);
	}

	internal static unsafe void WriteShortRegister(HwMgr.agu* self, ushort value)
	{
		StoreShortRegister(self, value);
	}

	/// <summary>
	/// A byte is zero-extended to ushort, so 0xFF is stored as 0x00FF.
	/// </summary>
	internal static unsafe void WriteShortRegister(HwMgr.agu* self, byte value)
	{
		StoreShortRegister(self, value);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsShortRegisterReady(HwMgr.agu* self)
	{
		return true;
	}

	/// <summary>
	/// Keeps the low 32 bits, so 0x1_0000_0002 is stored as 2.
	/// </summary>
	internal static unsafe void WriteIntRegister(HwMgr.agv* self, ulong value)
	{
		StoreIntRegister(self, (uint)value);
	}

	internal static unsafe void WriteIntRegister(HwMgr.agv* self, uint value)
	{
		StoreIntRegister(self, value);
	}

	/// <summary>
	/// Smaller unsigned values widen to uint with zero fill and lose nothing.
	/// </summary>
	internal static unsafe void WriteIntRegister(HwMgr.agv* self, ushort value)
	{
		StoreIntRegister(self, value);
	}

	internal static unsafe void WriteIntRegister(HwMgr.agv* self, byte value)
	{
		StoreIntRegister(self, value);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsIntRegisterReady(HwMgr.agv* self)
	{
		return true;
	}

	/// <summary>
	/// Every overload reaches StoreLongRegister without losing bits. Byte, ushort and uint are
	/// unsigned, so a byte 0x80 arrives as 0x80 with no sign extension.
	/// </summary>
	internal static unsafe void WriteLongRegister(HwMgr.agw* self, ulong value)
	{
		StoreLongRegister(self, value);
	}

	internal static unsafe void WriteLongRegister(HwMgr.agw* self, uint value)
	{
		StoreLongRegister(self, value);
	}

	internal static unsafe void WriteLongRegister(HwMgr.agw* self, ushort value)
	{
		StoreLongRegister(self, value);
	}

	internal static unsafe void WriteLongRegister(HwMgr.agw* self, byte value)
	{
		StoreLongRegister(self, value);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLongRegisterReady(HwMgr.agw* self)
	{
		return true;
	}

	/// <summary>
	/// Constant 1 regardless of self; the agy, agz and aha getters that follow return 2, 4 and 8.
	/// </summary>
	internal static unsafe int GetAgxWidth(HwMgr.agx* self)
	{
		return 1;
	}

	internal static unsafe int GetAgyWidth(HwMgr.agy* self)
	{
		return 2;
	}

	internal static unsafe int GetAgzWidth(HwMgr.agz* self)
	{
		return 4;
	}

	internal static unsafe int GetAhaWidth(HwMgr.aha* self)
	{
		return 8;
	}

	internal static unsafe void WriteIlbValue(HwMgr.I2CbusMasterILB* self, byte value)
	{
	}

	internal static unsafe void WriteIlbValue(HwMgr.I2CbusMasterILB* self, ushort value)
	{
	}

	internal static unsafe void WriteIlbValue(HwMgr.I2CbusMasterILB* self, uint value)
	{
	}

	internal static unsafe void WriteIlbValue(HwMgr.I2CbusMasterILB* self, ulong value)
	{
	}

	internal static unsafe void ReadIlbValue(HwMgr.I2CbusMasterILB* self, byte* rtrn)
	{
	}

	internal static unsafe void ReadIlbValue(HwMgr.I2CbusMasterILB* self, ushort* rtrn)
	{
	}

	internal static unsafe void ReadIlbValue(HwMgr.I2CbusMasterILB* self, uint* rtrn)
	{
	}

	internal static unsafe void ReadIlbValue(HwMgr.I2CbusMasterILB* self, ulong* rtrn)
	{
	}

	internal static unsafe void WritePciValue(HwMgr.I2CbusMasterPCI* self, byte value)
	{
	}

	internal static unsafe void WritePciValue(HwMgr.I2CbusMasterPCI* self, ushort value)
	{
	}

	internal static unsafe void WritePciValue(HwMgr.I2CbusMasterPCI* self, uint value)
	{
	}

	internal static unsafe void WritePciValue(HwMgr.I2CbusMasterPCI* self, ulong value)
	{
	}

	internal static unsafe void ReadPciValue(HwMgr.I2CbusMasterPCI* self, byte* rtrn)
	{
	}

	internal static unsafe void ReadPciValue(HwMgr.I2CbusMasterPCI* self, ushort* rtrn)
	{
	}

	internal static unsafe void ReadPciValue(HwMgr.I2CbusMasterPCI* self, uint* rtrn)
	{
	}

	internal static unsafe void ReadPciValue(HwMgr.I2CbusMasterPCI* self, ulong* rtrn)
	{
	}

	internal static unsafe void StartI2cBus(HwMgr.I2CbusMaster* self)
	{
	}

	internal static unsafe void StopI2cBus(HwMgr.I2CbusMaster* self)
	{
	}

	/// <summary>
	/// The geometry is fixed and independent of self: 16-byte pages with a highest address of 2047,
	/// so valid addresses are 0 to 2047, 2048 in all.
	/// </summary>
	internal static unsafe int GetM24AA16PageSize(HwMgr.EepromM24AA16* self)
	{
		return 16;
	}

	internal static unsafe int GetM24AA16MaxAddress(HwMgr.EepromM24AA16* self)
	{
		return 2047;
	}

	/// <summary>
	/// Block size equals the page size for this device, whereas M24C32 uses a 32-byte block over
	/// 16-byte pages.
	/// </summary>
	internal static unsafe int GetM24AA16BlockSize(HwMgr.EepromM24AA16* self)
	{
		return 16;
	}

	/// <summary>
	/// All six offset getters for this device return 0, as do the matching M24C32 and SPD getters.
	/// </summary>
	internal static unsafe uint GetM24AA16Offset1(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24AA16Offset2(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24AA16Offset3(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24AA16Offset4(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24AA16Offset5(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24AA16Offset6(HwMgr.EepromM24AA16* self)
	{
		return 0u;
	}

	internal static unsafe int GetM24C32PageSize(HwMgr.EepromM24C32* self)
	{
		return 16;
	}

	/// <summary>
	/// Highest address 4095, so addresses run 0 to 4095, 4096 in all.
	/// </summary>
	internal static unsafe int GetM24C32MaxAddress(HwMgr.EepromM24C32* self)
	{
		return 4095;
	}

	/// <summary>
	/// Twice the 16-byte page size returned by GetM24C32PageSize.
	/// </summary>
	internal static unsafe int GetM24C32BlockSize(HwMgr.EepromM24C32* self)
	{
		return 32;
	}

	internal static unsafe uint GetM24C32Offset1(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24C32Offset2(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24C32Offset3(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24C32Offset4(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24C32Offset5(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe uint GetM24C32Offset6(HwMgr.EepromM24C32* self)
	{
		return 0u;
	}

	internal static unsafe int GetSpdPageSize(HwMgr.EepromSPD* self)
	{
		return 16;
	}

	/// <summary>
	/// Highest address 255, so 256 addresses, which is 16 pages of the 16 bytes given by
	/// GetSpdPageSize.
	/// </summary>
	internal static unsafe int GetSpdMaxAddress(HwMgr.EepromSPD* self)
	{
		return 255;
	}

	internal static unsafe int GetSpdBlockSize(HwMgr.EepromSPD* self)
	{
		return 16;
	}

	internal static unsafe uint GetSpdOffset1(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	internal static unsafe uint GetSpdOffset2(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	internal static unsafe uint GetSpdOffset3(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	internal static unsafe uint GetSpdOffset4(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	internal static unsafe uint GetSpdOffset5(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	internal static unsafe uint GetSpdOffset6(HwMgr.EepromSPD* self)
	{
		return 0u;
	}

	/// <summary>
	/// Clears only the first eight bytes of the cursor with a 64-bit zero; any later bytes keep
	/// their values. Returns self so the call can be chained.
	/// </summary>
	internal static unsafe ListCursor* ZeroLongValue(ListCursor* self)
	{
		*(long*)self = 0;
		return self;
	}

	/// <summary>
	/// Result is the caller's buffer. LinkAbnNode fills it and the same pointer is returned, so the
	/// return value and result always match.
	/// </summary>
	internal static unsafe std.aid* InsertIntoAbnTree(std.abn* self, std.aid* result, std.aic* _Val)
	{
		// The node is built from the value before LinkAbnNode is called, and false is always passed
		// as the last argument.
		ulong node = BuildAicNode((std.abu*)self, _Val);
		LinkAbnNode(self, result, node, false);
		return result;
	}

	/// <summary>
	/// The map is viewed as a ListAllocator to build the node. LinkMapNode fills result, which is
	/// then returned as is.
	/// </summary>
	internal static unsafe InsertResult* InsertIntoVzTree(MapBase* self, InsertResult* result, std.aie* _Val)
	{
		// The node is built before LinkMapNode is called, and false is always passed as the last
		// argument.
		ulong node = BuildAieNode((ListAllocator*)self, _Val);
		LinkMapNode(self, result, node, false);
		return result;
	}

	/// <summary>
	/// Steps back through RetreatAbv on the same address and returns self; RetreatAbl does the same
	/// for abl.
	/// </summary>
	internal static unsafe std.abo* RetreatAbo(std.abo* self)
	{
		RetreatAbv((std.abv*)self);
		return self;
	}

	/// <summary>
	/// Constant that ignores self; GetAbqMaxSize returns the same value.
	/// </summary>
	internal static unsafe ulong GetAbnMaxSize(std.abn* self)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.abl* RetreatAbl(std.abl* self)
	{
		RetreatAbv((std.abv*)self);
		return self;
	}

	internal static unsafe ulong GetAbqMaxSize(NativeStructFifteen* self)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe byte* ReturnBytePointer(byte* _Arg)
	{
		byte* result = _Arg;
		return result;
	}

	internal static unsafe std.aic* ReturnAicPointer(std.aic* _Arg)
	{
		std.aic* result = _Arg;
		return result;
	}

	internal static unsafe std.aie* ReturnAiePointer(std.aie* _Arg)
	{
		std.aie* result = _Arg;
		return result;
	}

	internal static unsafe std.abo* ReturnAboPointer(std.abo* _Arg)
	{
		std.abo* result = _Arg;
		return result;
	}

	internal static unsafe std.abo* ReturnAboPointerAlt(std.abo* _Arg)
	{
		std.abo* result = _Arg;
		return result;
	}

	internal static unsafe byte* ReturnBytePointerAlt(byte* _Arg)
	{
		byte* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copies exactly one 64-bit word, the first eight bytes of self, into target and returns
	/// target; any further bytes of either object are left alone.
	/// </summary>
	internal static unsafe std.aiz* CopyTsToAiz(TimerBlock32* self, std.aiz* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void ResetAja(std.aja* self)
	{
	}

	internal static unsafe ControlLatchPointerAllocator* ReturnControlLatchPointerAllocatorPointer(ControlLatchPointerAllocator* self)
	{
		ControlLatchPointerAllocator* result = self;
		return result;
	}

	/// <summary>
	/// Copies nothing from other and returns self, so assigning one of these allocators to another
	/// leaves both as they were.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ControlLatchPointerAllocator* CopyAssignControlLatchPointerAllocator(ControlLatchPointerAllocator* self, ControlLatchPointerAllocator* other)
	{
		ControlLatchPointerAllocator* result = self;
		return result;
	}

	/// <summary>
	/// Same single-word copy as CopyTsToAiz, from a TokenBlock32 into an ajb.
	/// </summary>
	internal static unsafe std.ajb* CopyTtToAjb(TokenBlock32* self, std.ajb* target)
	{
		*(long*)target = *(long*)self;
		return target;
	}

	internal static unsafe void ResetAjc(std.ajc* self)
	{
	}

	internal static unsafe UlongAllocator* ReturnUlongAllocatorPointer(UlongAllocator* self)
	{
		UlongAllocator* result = self;
		return result;
	}

	/// <summary>
	/// Like CopyAssignControlLatchPointerAllocator, nothing is copied and self is returned.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe UlongAllocator* CopyAssignUlongAllocator(UlongAllocator* self, UlongAllocator* other)
	{
		UlongAllocator* result = self;
		return result;
	}

	internal static unsafe void InitControlLatchRange(TimerBlock32* self, HwMgr.ControlLatch** _First, HwMgr.ControlLatch** _Last)
	{
	}

	/// <summary>
	/// Frees the block with delete. Count and the allocator are not read, so the whole block goes
	/// regardless of count.
	/// </summary>
	internal static unsafe void FreeControlLatchBlock(ControlLatchPointerAllocator* self, HwMgr.ControlLatch** _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal static unsafe void InitUlongRange(TokenBlock32* self, ulong* _First, ulong* _Last)
	{
	}

	/// <summary>
	/// Same as FreeControlLatchBlock: delete on _Ptr, with count ignored.
	/// </summary>
	internal static unsafe void FreeUlongBlock(UlongAllocator* self, ulong* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Stores the raw _Parg address as the iterator's first 64-bit word. _Pvector is not recorded,
	/// so the iterator keeps no link to its container.
	/// </summary>
	internal static unsafe std.aiz* ConstructAizFromLatch(std.aiz* self, HwMgr.ControlLatch** _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Two iterators differ when their first 64-bit words differ, and nothing else is compared. Two
	/// iterators built by ConstructAitFromLatch from the same _Parg therefore compare equal.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAitNotEqual(ControlLatchIterator* self, ControlLatchIterator* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Same single-word store as ConstructAizFromLatch, but for a ulong element pointer.
	/// </summary>
	internal static unsafe std.ajb* ConstructAjbFromUlong(std.ajb* self, ulong* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAiuNotEqual(UlongIterator* self, UlongIterator* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 0 : 1) != 0;
	}

	/// <summary>
	/// Uses the same layout as ConstructAizFromLatch, so an aiz and an ait built from one pointer
	/// hold the same word.
	/// </summary>
	internal static unsafe ControlLatchIterator* ConstructAitFromLatch(ControlLatchIterator* self, HwMgr.ControlLatch** _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Exact complement of IsAitNotEqual for the same pair of iterators.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAitEqual(ControlLatchIterator* self, ControlLatchIterator* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe UlongIterator* ConstructAiuFromUlong(UlongIterator* self, ulong* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}

	/// <summary>
	/// Compares the stored pointers; equal exactly when IsAiuNotEqual returns false for the same
	/// pair.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAiuEqual(UlongIterator* self, UlongIterator* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe void SwapAit(ControlLatchIterator* self, ControlLatchIterator* other)
	{
	}

	internal static unsafe void SwapAiu(UlongIterator* self, UlongIterator* other)
	{
	}

	internal static unsafe void FillControlLatchRange(HwMgr.ControlLatch** _First, HwMgr.ControlLatch** _Last, ControlLatchPointerAllocator* _Al)
	{
	}

	internal static unsafe void FillUlongRange(ulong* _First, ulong* _Last, UlongAllocator* _Al)
	{
	}

	/// <summary>
	/// Returns a default-initialised tag. First and last are not read, so the result is the same
	/// for any range, including an empty or null one.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetLatchIteratorTag(HwMgr.ControlLatch** first, HwMgr.ControlLatch** last)
	{
		std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
		return tag;
	}

	/// <summary>
	/// Same as GetLatchIteratorTag, for ulong ranges.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag GetUlongIteratorTag(ulong* first, ulong* last)
	{
		std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
		return tag;
	}

	internal static unsafe void FillControlLatchRangeTagged(HwMgr.ControlLatch** _First, HwMgr.ControlLatch** _Last, ControlLatchPointerAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void FillUlongRangeTagged(ulong* _First, ulong* _Last, UlongAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Constant 4 regardless of self. The getters below return 4 for ADF4350, 1 for AD9518 and
	/// AD9510, 4 for V6 and 2 for Spartan6.
	/// </summary>
	internal static unsafe uint GetAdf4360RegisterWidth(HwMgr.AIF255ADF4360Spartan6RegParseState* self)
	{
		return 4u;
	}

	internal static unsafe uint GetAdf4350RegisterWidth(HwMgr.AIF255ADF4350Spartan6RegParseState* self)
	{
		return 4u;
	}

	internal static unsafe uint GetAd9518RegisterWidth(HwMgr.AIF255AD9518Spartan6RegParseState* self)
	{
		return 1u;
	}

	internal static unsafe uint GetAd9510RegisterWidth(HwMgr.AIF255AD9510Spartan6RegParseState* self)
	{
		return 1u;
	}

	internal static unsafe uint GetV6RegisterWidth(HwMgr.AIF255V6RegisterParseState* self)
	{
		return 4u;
	}

	internal static unsafe uint GetSpartan6RegisterWidth(HwMgr.AIF255Spartan6RegisterParseState* self)
	{
		return 2u;
	}

	/// <summary>
	/// Together with GetFt4232hHeaderMaxAddress this gives the range 0 to 63, 64 addresses in all.
	/// </summary>
	internal static unsafe int GetFt4232hHeaderMinAddress(HwMgr.FT4232hHeaderEepromAddress* self)
	{
		return 0;
	}

	internal static unsafe int GetFt4232hHeaderMaxAddress(HwMgr.FT4232hHeaderEepromAddress* self)
	{
		return 63;
	}

	/// <summary>
	/// Delegates teardown to DestroyAmsTree on the same address viewed as ams.
	/// </summary>
	internal static unsafe void DestroyAmpNode(std.amp* self)
	{
		DestroyAmsTree((std.ams*)self);
	}

	/// <summary>
	/// Reads the node address from the iterator's first word and adds 24 bytes, so a node at 0x1000
	/// yields 0x1018.
	/// </summary>
	internal static unsafe std.amu* GetAmtValuePointer(std.amt* self)
	{
		return (std.amu*)(*(long*)self + 24L);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAmoNotEqual(std.amo* self, std.amo* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 0 : 1) != 0;
	}

	/// <summary>
	/// FindAmsNode looks up _Keyval, and the returned node pointer becomes result's first word.
	/// Result then works as an iterator positioned at that node.
	/// </summary>
	internal static unsafe std.amt* ConstructAmtFromKey(std.ams* self, std.amt* result, ByteBuffer* _Keyval)
	{
		std.amz._Node* node = FindAmsNode(self, _Keyval);
		*(long*)result = (long)node;
		return result;
	}

	internal static unsafe NativeStructTwentyOne* ReturnAmvPointer(NativeStructTwentyOne* self)
	{
		NativeStructTwentyOne* result = self;
		return result;
	}

	/// <summary>
	/// Stores _Pnode as the first word; _Plist is ignored.
	/// </summary>
	internal static unsafe std.amt* ConstructAmtFromNode(std.amt* self, std.amz._Node* _Pnode, std.amy* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Same 24-byte offset as GetAmtValuePointer.
	/// </summary>
	internal static unsafe std.amu* GetAmtValuePointerAlt(std.amt* self)
	{
		return (std.amu*)(*(long*)self + 24L);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsAmoEqual(std.amo* self, std.amo* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Reads the first word back as a node pointer, the reverse of ConstructAnaFromNode.
	/// </summary>
	internal static unsafe std.amz._Node* GetAnaNode(std.ana* self)
	{
		return (std.amz._Node*)(*(long*)self);
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeStructTwentyOne* CopyAssignAmv(NativeStructTwentyOne* self, NativeStructTwentyOne* other)
	{
		NativeStructTwentyOne* result = self;
		return result;
	}

	/// <summary>
	/// Deletes the node; count and self are not read.
	/// </summary>
	internal static unsafe void FreeAmzNode(std.anb* self, std.amz._Node* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal static unsafe std.amo* ConstructAmoFromNode(std.amo* self, std.amz._Node* _Pnode, std.amy* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	/// <summary>
	/// Uses the same 24-byte offset as the amt getters, so an amo and an amt holding one node give
	/// the same value address.
	/// </summary>
	internal static unsafe std.amu* GetAmoValuePointer(std.amo* self)
	{
		return (std.amu*)(*(long*)self + 24L);
	}

	/// <summary>
	/// Reinterprets the node address as a pointer to a node pointer, so reading through it reads
	/// the node's first eight bytes.
	/// </summary>
	internal static unsafe std.amz._Node** ReturnNodePointer(std.amz._Node* _Pnode)
	{
		std.amz._Node** result = (std.amz._Node**)_Pnode;
		return result;
	}

	internal static unsafe std.amz* ConstructAmzFromValue(std.amz* self, NativeStringResult* _Parg, NativeStructTwentyOne* _Al)
	{
		NativeStringResult copy = *_Parg;
		return self;
	}

	internal static unsafe std.ana* ConstructAnaFromNode(std.ana* self, std.amz._Node* _Pnode, std.amy* _Plist)
	{
		*(long*)self = (long)_Pnode;
		return self;
	}

	internal static unsafe std.anc* ReturnAncPointer(std.anc* self, NativeStringResult _Parg)
	{
		std.anc* result = self;
		return result;
	}

	/// <summary>
	/// Views self as ana, calls uhx, then returns self; FinalizeAmoNodeAlt calls uio instead.
	/// </summary>
	internal static unsafe std.amo* FinalizeAmoNode(std.amo* self)
	{
		uhx((std.ana*)self);
		return self;
	}

	internal static unsafe std.ane* InsertIntoAmsTree(std.ams* self, std.ane* result, std.amq* _Val)
	{
		// The node is built before LinkAmsNode is called, and false is always passed as the last
		// argument.
		std.any* node = BuildAmqNode((std.amy*)self, _Val);
		LinkAmsNode(self, result, node, false);
		return result;
	}

	/// <summary>
	/// Reinterprets the amu address as ByteBuffer with no copy or check.
	/// </summary>
	internal static unsafe ByteBuffer* CastAmuToBu(std.amu* _Val)
	{
		ByteBuffer* result = (ByteBuffer*)_Val;
		return result;
	}

	internal static unsafe std.amu* ReturnAmuPointer(std.amu* _Val)
	{
		std.amu* result = _Val;
		return result;
	}

	internal static unsafe std.anb* ReturnAnbPointer(std.anb* self, NativeStructTwentyOne* allocator)
	{
		std.anb* result = self;
		return result;
	}

	/// <summary>
	/// Views self as ana, passes it to uio and returns self.
	/// </summary>
	internal static unsafe std.amt* FinalizeAmtNode(std.amt* self)
	{
		uio((std.ana*)self);
		return self;
	}

	/// <summary>
	/// Constant that ignores self; GetAmvMaxSize returns the same value.
	/// </summary>
	internal static unsafe ulong GetAmsMaxSize(std.ams* self)
	{
		return 384307168202282325uL;
	}

	internal static unsafe std.amo* FinalizeAmoNodeAlt(std.amo* self)
	{
		uio((std.ana*)self);
		return self;
	}

	internal static unsafe ulong GetAmvMaxSize(NativeStructTwentyOne* self)
	{
		return 384307168202282325uL;
	}

	internal static unsafe HwMgr.FtdiHeaderExtensionTable** ReturnExtensionTablePointer(HwMgr.FtdiHeaderExtensionTable** _Arg)
	{
		HwMgr.FtdiHeaderExtensionTable** result = _Arg;
		return result;
	}

	internal static unsafe std.amq* ReturnAmqPointer(std.amq* _Arg)
	{
		std.amq* result = _Arg;
		return result;
	}

	internal static unsafe std.amt* ReturnAmtPointer(std.amt* _Arg)
	{
		std.amt* result = _Arg;
		return result;
	}

	/// <summary>
	/// Forwards unchanged to ConstructAmuFromAmq, which builds the value at _Pdest from _Src.
	/// </summary>
	internal static unsafe void ConstructAmuFromValue(NativeStructTwentyOne* _Alval, std.amu* _Pdest, std.amq* _Src)
	{
		ConstructAmuFromAmq(_Alval, _Pdest, _Src);
	}

	internal static unsafe std.amt* ReturnAmtPointerAlt(std.amt* _Arg)
	{
		std.amt* result = _Arg;
		return result;
	}

	internal static unsafe HwMgr.FtdiHeaderExtensionTable** ReturnExtensionTablePointerAlt(HwMgr.FtdiHeaderExtensionTable** _Arg)
	{
		HwMgr.FtdiHeaderExtensionTable** result = _Arg;
		return result;
	}

	/// <summary>
	/// Paired with GetAt45MaxAddress to bound AT45 addresses from below.
	/// </summary>
	internal static unsafe int GetAt45MinAddress(HwMgr.FtdiUsbToXilinxSpiAT45DB642DEepromAddress* self)
	{
		return 0;
	}

	/// <summary>
	/// Views both sides as adf, delegates the copy to CopyAssignAdf and returns self for chaining.
	/// </summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ade* CopyAssignAde(std.ade* self, std.ade* _Right)
	{
		CopyAssignAdf((std.adf*)self, (std.adf*)_Right);
		return self;
	}

	/// <summary>
	/// LookupAdfKey writes the lookup outcome into result, and the same pointer is returned.
	/// </summary>
	internal static unsafe std.anh* ConstructAnhFromKey(std.adf* self, std.anh* result, ushort* _Keyval)
	{
		LookupAdfKey(self, result, _Keyval);
		return result;
	}

	internal static unsafe std.adc* ReturnAdcPointer(std.adf* self, std.adc* target)
	{
		std.adc* result = target;
		return result;
	}

	internal static unsafe std.bidirectional_iterator_tag* ReturnAdbIteratorTag(std.bidirectional_iterator_tag* tag, std.adb* node)
	{
		std.bidirectional_iterator_tag* result = tag;
		return result;
	}

	internal static unsafe ushort* ReturnUshortPointer(ushort* _Arg)
	{
		ushort* result = _Arg;
		return result;
	}

	/// <summary>
	/// Copies *_Src into *_Pdest only when _Pdest is non-null; a null destination skips the copy
	/// but still counts as constructed. If the copy throws, constructed stays false, and the
	/// finally block calls delete(place, _Pdest) before the exception propagates. The allocator is
	/// not used.
	/// </summary>
	internal static unsafe void ConstructUshortElement(UshortAllocator* _Alval, ushort* _Pdest, ushort* _Src)
	{
		ushort* place = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(place, _Pdest);
			}
		}
	}

	/// <summary>
	/// Same steps as ConstructUshortElement, with _Ptr as the destination and _Val as the source.
	/// </summary>
	internal static unsafe void ConstructUshortElementAlt(UshortAllocator* self, ushort* _Ptr, ushort* _Val)
	{
		ushort* place = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(place, _Ptr);
			}
		}
	}

	internal static unsafe int GetPreampMinAddress(HwMgr.UsbPreampEepromAddress* self)
	{
		return 0;
	}

	/// <summary>
	/// In the default unchecked context, offset and len are reinterpreted as uint, so -1 reaches
	/// BuildPreampBlockParams as 4294967295. No range check is made here.
	/// </summary>
	internal static HwMgr.UsbPreampEepromAddress.BlockParams CreatePreampBlockParams(int offset, int len)
	{
		return BuildPreampBlockParams((uint)offset, (uint)len);
	}

	internal static unsafe int GetAt45MaxAddress(HwMgr.FtdiUsbToXilinxSpiAT45DB642DEepromAddress* self)
	{
		// The AT45DB642D has addresses 0 to 8388607, which is 8388608 bytes; the maximum is the last one.
		return 8388607;
	}

	internal static unsafe void WriteAt45Byte(HwMgr.AT45DB642DEepromAddress* self, byte value)
	{
	}

	/// <summary>
	/// Maps mode to a code: 0 gives 1 and 1 gives 4. Any other mode, such as 2 or 200, gives the
	/// fallback 255. Self is not read.
	/// </summary>
	internal static unsafe byte GetAt45PageSizeCode(HwMgr.AT45DB642DEepromAddress* self, byte mode)
	{
		byte fallback = 255;
		byte value;
		if (mode == 0)
		{
			value = 1;
		}
		else
		{
			byte code;
			if (mode == 1)
			{
				code = 4;
			}
			else
			{
				code = fallback;
			}
			value = code;
		}
		return value;
	}

	/// <summary>
	/// Delegates teardown to DestroySyTree on the same address viewed as sy.
	/// </summary>
	internal static unsafe void DestroySnNode(std.sn* self)
	{
		DestroySyTree((std.sy*)self);
	}

	internal static unsafe NativeStructTen* ReturnTlPointer(NativeStructTen* self)
	{
		NativeStructTen* result = self;
		return result;
	}

	[global::System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeStructTen* CopyAssignTl(NativeStructTen* self, NativeStructTen* other)
	{
		NativeStructTen* result = self;
		return result;
	}

	/// <summary>
	/// Returns self, and the string copy leaves it unchanged.
	/// </summary>
	internal static unsafe std.tb* ConstructTbFromValue(std.tb* self, NativeStringResult* _Parg, NativeStructTen* _Al)
	{
		NativeStringResult copy = *_Parg;
		return self;
	}

	/// <summary>
	/// Equal exactly when the first 64-bit words of both objects match.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsSgEqual(std.sg* self, std.sg* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe std.th* ReturnThPointer(std.th* self, NativeStringResult _Parg)
	{
		std.th* result = self;
		return result;
	}

	internal static unsafe std.tj* ReturnTjPointer(std.tj* self, NativeStructTen* allocator)
	{
		std.tj* result = self;
		return result;
	}

	/// <summary>
	/// Treats the FTDI record as its UsbDeviceInfo view and releases it through
	/// ReleaseUsbDeviceInfo.
	/// </summary>
	internal static unsafe void ReleaseFtdiDeviceInfo(HwMgr.FtdiUsbDeviceInfo* self)
	{
		ReleaseUsbDeviceInfo((HwMgr.UsbDeviceInfo*)self);
	}

	internal static unsafe void WriteAdsChannel(HwMgr.ADS1258ChannelAddress* self, byte value)
	{
	}

	internal static unsafe void WriteAdsChannel(HwMgr.ADS1258ChannelAddress* self, ushort value)
	{
	}

	internal static unsafe void WriteAdsChannel(HwMgr.ADS1258ChannelAddress* self, uint value)
	{
	}

	internal static unsafe void WriteAdsChannel(HwMgr.ADS1258ChannelAddress* self, ulong value)
	{
	}

	/// <summary>
	/// Only function code 4 reads. It calls ReadAdsChannel with 0u as the second argument and
	/// returns the result converted to int. Any other code, such as 3, returns 0 without calling
	/// it, and data is never read or written.
	/// </summary>
	internal static unsafe int ReadAdsChannelValue(HwMgr.ADS1258ChannelReadAddress* self, int function, void* data)
	{
		if (4 == function)
		{
			return (int)ReadAdsChannel(self, 0u);
		}
		return 0;
	}

	internal static unsafe void WriteAdsChannelRead(HwMgr.ADS1258ChannelReadAddress* self, byte value)
	{
	}

	internal static unsafe void WriteAdsChannelRead(HwMgr.ADS1258ChannelReadAddress* self, ushort value)
	{
	}

	internal static unsafe void WriteAdsChannelRead(HwMgr.ADS1258ChannelReadAddress* self, uint value)
	{
	}

	internal static unsafe void WriteAdsChannelRead(HwMgr.ADS1258ChannelReadAddress* self, ulong value)
	{
	}

	internal static unsafe void WriteParenFreq(HwMgr.ParenFreqAddress* self, byte value)
	{
		// Zero-extension keeps the value, so a byte 0xFF reaches the ulong overload as 0xFF.
		WriteParenFreq(self, (uint)value);
	}

	internal static unsafe void WriteParenFreq(HwMgr.ParenFreqAddress* self, ushort value)
	{
		WriteParenFreq(self, (uint)value);
	}

	internal static unsafe void WriteParenFreq(HwMgr.ParenFreqAddress* self, uint value)
	{
		WriteParenFreq(self, (ulong)value);
	}

	/// <summary>
	/// Same widening chain as WriteParenFreq: byte and ushort go to uint, then uint goes to the ulong
	/// overload. The pause and stream arguments are passed through unchanged.
	/// </summary>
	internal static unsafe int WriteParenFreqPackets(HwMgr.ParenFreqAddress* self, byte value, int pause, ValueBlock32* stream)
	{
		return WriteParenFreqPackets(self, (uint)value, pause, stream);
	}

	internal static unsafe int WriteParenFreqPackets(HwMgr.ParenFreqAddress* self, ushort value, int pause, ValueBlock32* stream)
	{
		return WriteParenFreqPackets(self, (uint)value, pause, stream);
	}

	internal static unsafe int WriteParenFreqPackets(HwMgr.ParenFreqAddress* self, uint value, int pause, ValueBlock32* stream)
	{
		return WriteParenFreqPackets(self, (ulong)value, pause, stream);
	}

	/// <summary>
	/// Writes 24 to *width in both branches and returns 11 when pause is non-zero, 6 otherwise, so
	/// pause 1 gives 11 and pause 0 gives 6. Value is not read, and width must point to four
	/// writable bytes.
	/// </summary>
	internal static unsafe int GetParenFreqWriteCycles(HwMgr.ParenFreqAddress* self, byte value, int pause, uint* width)
	{
		int cycles;
		if (pause != 0)
		{
			*(int*)width = 24;
			cycles = 11;
		}
		else
		{
			*(int*)width = 24;
			cycles = 6;
		}
		return cycles;
	}

	/// <summary>
	/// Same result as the byte overload: 24 in *width and 11 or 6 cycles depending only on pause.
	/// </summary>
	internal static unsafe int GetParenFreqWriteCycles(HwMgr.ParenFreqAddress* self, ushort value, int pause, uint* width)
	{
		int cycles;
		if (pause != 0)
		{
			*(int*)width = 24;
			cycles = 11;
		}
		else
		{
			*(int*)width = 24;
			cycles = 6;
		}
		return cycles;
	}

	/// <summary>
	/// Identical outcome; the value type does not affect width or cycles.
	/// </summary>
	internal static unsafe int GetParenFreqWriteCycles(HwMgr.ParenFreqAddress* self, uint value, int pause, uint* width)
	{
		int cycles;
		if (pause != 0)
		{
			*(int*)width = 24;
			cycles = 11;
		}
		else
		{
			*(int*)width = 24;
			cycles = 6;
		}
		return cycles;
	}

	/// <summary>
	/// Identical outcome for ulong values: width 24, and cycles 11 with pause or 6 without.
	/// </summary>
	internal static unsafe int GetParenFreqWriteCycles(HwMgr.ParenFreqAddress* self, ulong value, int pause, uint* width)
	{
		int cycles;
		if (pause != 0)
		{
			*(int*)width = 24;
			cycles = 11;
		}
		else
		{
			*(int*)width = 24;
			cycles = 6;
		}
		return cycles;
	}

	internal static unsafe void ConstructDataPacketRange(ValueBlock32* self, HwMgr.Address._dataPacket* first, HwMgr.Address._dataPacket* last)
	{
	}

	/// <summary>
	/// Constant that ignores self; GetDataPacketAllocMax returns the same value, so the container
	/// and its allocator report one limit.
	/// </summary>
	internal static unsafe ulong GetDataPacketMaxSize(ValueBlock32* self)
	{
		return 1152921504606846975uL;
	}

	internal static unsafe void FillDataPacketRange(ValueBlock32* self, HwMgr.Address._dataPacket* _First, HwMgr.Address._dataPacket* _Last)
	{
	}

	/// <summary>
	/// Deletes the block at _Ptr; count and the allocator are not read.
	/// </summary>
	internal static unsafe void FreeDataPacketBlock(DataPacketAllocator* self, HwMgr.Address._dataPacket* _Ptr, ulong count)
	{
		delete(_Ptr);
	}

	internal static unsafe ulong GetDataPacketAllocMax(DataPacketAllocator* self)
	{
		return 1152921504606846975uL;
	}

	/// <summary>
	/// Returns the packet pointer as is, with null passed through unchanged.
	/// </summary>
	internal static unsafe HwMgr.Address._dataPacket* ReturnDataPacketPointer(HwMgr.Address._dataPacket* _Val)
	{
		HwMgr.Address._dataPacket* result = _Val;
		return result;
	}

	internal static unsafe void FillDataPacketRangeAlt(HwMgr.Address._dataPacket* _First, HwMgr.Address._dataPacket* _Last, DataPacketAllocator* _Al)
	{
	}

	/// <summary>
	/// Same pass-through as ReturnDataPacketPointer.
	/// </summary>
	internal static unsafe HwMgr.Address._dataPacket* ReturnDataPacketPointerAlt(HwMgr.Address._dataPacket* _Arg)
	{
		HwMgr.Address._dataPacket* result = _Arg;
		return result;
	}
}
