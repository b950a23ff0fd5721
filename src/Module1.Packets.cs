/*
 * Adapts typed reads and writes for many hardware address types onto a smaller set of core
 * routines. It also holds pointer-level helpers for the packet, word, long and long-long
 * containers. Width overloads mostly narrow or widen the value and forward to one overload or
 * named routine, so the target-side behaviour lives there. The cycle-count helpers report a bit
 * width through an out pointer and return a count that depends only on the pause flag or on the
 * routine they forward to. Every iterator type here is treated as a struct whose first 8 bytes
 * hold a raw address; iterators are seated by storing a pointer, read by loading it back and moved
 * by adding a fixed byte stride. The allocator hooks mostly return their receiver, and the
 * Free*Packs methods release memory through Module1.delete.
 */
using System.Runtime.InteropServices;
using std;
using HwMgr;

internal partial class Module1
{
	internal unsafe static Address._dataPacket* IdentityPacket(Address._dataPacket* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Builds a default iterator tag and passes it, with a zero extra argument, to
	/// CopyPacketRangeTagged. The return value is whatever that routine returns for the destination
	/// after copying [_First, _Last).
	/// </summary>
	internal unsafe static Address._dataPacket* CopyPacketRange(Address._dataPacket* _First, Address._dataPacket* _Last, Address._dataPacket* _Dest, DataPacketAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyPacketRangeTagged(_First, _Last, _Dest, _Al, 0L, _Unchecked_flag);
	}
	/// <summary>
	/// Neither argument is read; the tag value carries no data and only selects a tagged overload.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultIteratorTag(Address._dataPacket* first, Address._dataPacket* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void FreePacketRange(Address._dataPacket* _First, Address._dataPacket* _Last, DataPacketAllocator* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}
	/// <summary>
	/// Returns null whatever packet is passed in, so callers comparing the result against a real
	/// packet always see a mismatch.
	/// </summary>
	internal unsafe static Address._dataPacket* NullPacket(Address._dataPacket* packet)
	{
		return null;
	}
	internal unsafe static void ConstructPacketSlot(DataPacketAllocator* _Alval, Address._dataPacket* _Pdest)
	{
	}
	internal unsafe static void ReleasePacketSlot(DataPacketAllocator* self, Address._dataPacket* _Ptr)
	{
	}
	internal unsafe static void DisposePacket(Address._dataPacket* _Ptr)
	{
	}
	internal unsafe static Address._dataPacket* ForwardPacket(Address._dataPacket* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Widening a byte to ushort loses nothing, so every byte value reaches the ushort overload
	/// intact.
	/// </summary>
	internal unsafe static void WriteParen(ParenAddress* address, byte value)
	{
		WriteParen(address, (ushort)value);
	}
	/// <summary>
	/// The cast keeps only the low 16 bits. For example, 0x00012345 arrives at the ushort overload
	/// as 0x2345, and 0x10000 arrives as 0.
	/// </summary>
	internal unsafe static void WriteParen(ParenAddress* address, uint value)
	{
		WriteParen(address, (ushort)value);
	}
	/// <summary>
	/// Same low-16-bit truncation as the uint overload; any bits above bit 15 of the 64-bit value
	/// are dropped before the ushort overload runs.
	/// </summary>
	internal unsafe static void WriteParen(ParenAddress* address, ulong value)
	{
		WriteParen(address, (ushort)value);
	}
	/// <summary>
	/// Forwards to the ushort packet writer and returns its result unchanged. The pause flag and
	/// the stream pointer pass through as given, so the packets land in the same stream the caller
	/// supplied.
	/// </summary>
	internal unsafe static int WriteParenPackets(ParenAddress* address, byte value, int pause, ValueBlock32* stream)
	{
		return WriteParenPackets(address, (ushort)value, pause, stream);
	}
	/// <summary>
	/// Narrowing to ushort drops the upper 16 bits before the packets are built, so 0xABCD1234 is
	/// written as 0x1234.
	/// </summary>
	internal unsafe static int WriteParenPackets(ParenAddress* address, uint value, int pause, ValueBlock32* stream)
	{
		return WriteParenPackets(address, (ushort)value, pause, stream);
	}
	internal unsafe static int WriteParenPackets(ParenAddress* address, ulong value, int pause, ValueBlock32* stream)
	{
		return WriteParenPackets(address, (ushort)value, pause, stream);
	}
	/// <summary>
	/// Reports the cost of a paren write without touching the address or value. The width is set to
	/// 24 in both branches. The return is 5 when pause is nonzero and 3 when it is zero, so any
	/// nonzero pause, such as 1 or -1, gives 5.
	/// </summary>
	internal unsafe static int GetParenWriteCycles(ParenAddress* address, byte value, int pause, uint* width)
	{
		int result;
		if (pause != 0)
		{
			*width = 24;
			result = 5;
		}
		else
		{
			*width = 24;
			result = 3;
		}
		return result;
	}
	/// <summary>
	/// Same result as the byte overload: width 24, and 5 with a pause or 3 without, independent of
	/// the value.
	/// </summary>
	internal unsafe static int GetParenWriteCycles(ParenAddress* address, ushort value, int pause, uint* width)
	{
		int result;
		if (pause != 0)
		{
			*width = 24;
			result = 5;
		}
		else
		{
			*width = 24;
			result = 3;
		}
		return result;
	}
	/// <summary>
	/// Same rule again; a 32-bit value does not change the width or the count.
	/// </summary>
	internal unsafe static int GetParenWriteCycles(ParenAddress* address, uint value, int pause, uint* width)
	{
		int result;
		if (pause != 0)
		{
			*width = 24;
			result = 5;
		}
		else
		{
			*width = 24;
			result = 3;
		}
		return result;
	}
	/// <summary>
	/// Even a 64-bit value reports width 24, so the reported width never grows with the argument
	/// type in these overloads.
	/// </summary>
	internal unsafe static int GetParenWriteCycles(ParenAddress* address, ulong value, int pause, uint* width)
	{
		int result;
		if (pause != 0)
		{
			*width = 24;
			result = 5;
		}
		else
		{
			*width = 24;
			result = 3;
		}
		return result;
	}
	/// <summary>
	/// Reinterprets the counter address pointer as an Sb2CompoundAddress pointer, so the write uses
	/// whatever fields sit at the same offsets in that layout.
	/// </summary>
	internal unsafe static void WriteSpieCounter(Spie8254CounterAddress* address, byte value)
	{
		WriteSb2Compound((Sb2CompoundAddress*)address, value);
	}
	/// <summary>
	/// The read goes through the same pointer reinterpretation as the write, so reads and writes of
	/// a counter share the compound-address path.
	/// </summary>
	internal unsafe static void ReadSpieCounter(Spie8254CounterAddress* address, byte* rtrn)
	{
		ReadSb2Compound((Sb2CompoundAddress*)address, rtrn);
	}
	/// <summary>
	/// Each width overload casts the address to the base Address type and calls the matching
	/// width-specific writer. The writer's return value is passed straight back to the caller.
	/// </summary>
	internal unsafe static int WriteSpieCounterPackets(Spie8254CounterAddress* address, byte value, int pause, ValueBlock32* stream)
	{
		return WriteAddressByte((Address*)address, value, pause, stream);
	}
	internal unsafe static int WriteSpieCounterPackets(Spie8254CounterAddress* address, ushort value, int pause, ValueBlock32* stream)
	{
		return WriteAddressShort((Address*)address, value, pause, stream);
	}
	internal unsafe static int WriteSpieCounterPackets(Spie8254CounterAddress* address, uint value, int pause, ValueBlock32* stream)
	{
		return WriteAddressInt((Address*)address, value, pause, stream);
	}
	internal unsafe static int WriteSpieCounterPackets(Spie8254CounterAddress* address, ulong value, int pause, ValueBlock32* stream)
	{
		return WriteAddressLong((Address*)address, value, pause, stream);
	}
	/// <summary>
	/// Delegates to the ReadAddress routine of the same width, passing the width pointer through,
	/// so the width and count come from that routine and not from a fixed table here.
	/// </summary>
	internal unsafe static int GetSpieCounterWriteCycles(Spie8254CounterAddress* address, byte value, int pause, uint* width)
	{
		return ReadAddressByte((Address*)address, value, pause, width);
	}
	internal unsafe static int GetSpieCounterWriteCycles(Spie8254CounterAddress* address, ushort value, int pause, uint* width)
	{
		return ReadAddressShort((Address*)address, value, pause, width);
	}
	internal unsafe static int GetSpieCounterWriteCycles(Spie8254CounterAddress* address, uint value, int pause, uint* width)
	{
		return ReadAddressInt((Address*)address, value, pause, width);
	}
	internal unsafe static int GetSpieCounterWriteCycles(Spie8254CounterAddress* address, ulong value, int pause, uint* width)
	{
		return ReadAddressLong((Address*)address, value, pause, width);
	}
	/// <summary>
	/// A byte zero-extends to uint, so 0xFF is forwarded as 0x000000FF.
	/// </summary>
	internal unsafe static void WriteAd9954(AD9954Address* address, byte value)
	{
		WriteAd9954(address, (uint)value);
	}
	/// <summary>
	/// Zero-extends the 16-bit value to uint before forwarding, so 0xFFFF becomes 0x0000FFFF.
	/// </summary>
	internal unsafe static void WriteAd9954(AD9954Address* address, ushort value)
	{
		WriteAd9954(address, (uint)value);
	}
	internal unsafe static void ReadAdf4360Spartan6Packet(ADF4360Spartan6RegAIFPacketAddress* address, byte* rtrn)
	{
	}
	internal unsafe static void ReadAdf4360Spartan6Packet(ADF4360Spartan6RegAIFPacketAddress* address, ushort* rtrn)
	{
	}
	internal unsafe static void ReadAdf4360Spartan6Packet(ADF4360Spartan6RegAIFPacketAddress* address, uint* rtrn)
	{
	}
	internal unsafe static void ReadAdf4360Spartan6Packet(ADF4360Spartan6RegAIFPacketAddress* address, ulong* rtrn)
	{
	}
	internal unsafe static void ReadAdf4350Spartan6Packet(ADF4350Spartan6RegAIFPacketAddress* address, byte* rtrn)
	{
	}
	internal unsafe static void ReadAdf4350Spartan6Packet(ADF4350Spartan6RegAIFPacketAddress* address, ushort* rtrn)
	{
	}
	internal unsafe static void ReadAdf4350Spartan6Packet(ADF4350Spartan6RegAIFPacketAddress* address, uint* rtrn)
	{
	}
	internal unsafe static void ReadAdf4350Spartan6Packet(ADF4350Spartan6RegAIFPacketAddress* address, ulong* rtrn)
	{
	}
	internal unsafe static void uuw(DataStreamRamAddress* address, uint count, byte* data)
	{
	}
	internal unsafe static void uuw(DataStreamRamAddress* address, uint count, ushort* data)
	{
	}
	internal unsafe static void uuw(DataStreamRamAddress* address, uint count, uint* data)
	{
	}
	internal unsafe static void uuw(DataStreamRamAddress* address, uint count, ulong* data)
	{
	}
	internal unsafe static void WriteSb2DownloadArray(Sb2DownloadArrayAddress* address, uint count, byte* buffer, uint startPos)
	{
	}
	internal unsafe static void WriteSb2DownloadArray(Sb2DownloadArrayAddress* address, uint count, ushort* buffer, uint startPos)
	{
	}
	internal unsafe static void WriteSb2DownloadArray(Sb2DownloadArrayAddress* address, uint count, uint* buffer, uint startPos)
	{
	}
	internal unsafe static void WriteSb2DownloadArray(Sb2DownloadArrayAddress* address, uint count, ulong* buffer, uint startPos)
	{
	}
	internal unsafe static void WriteSrqnQueueRam(SRQnQueueRamAddress* address, byte value)
	{
	}
	internal unsafe static void WriteSrqnQueueRam(SRQnQueueRamAddress* address, ushort value)
	{
	}
	internal unsafe static void WriteSrqnQueueRam(SRQnQueueRamAddress* address, uint value)
	{
	}
	internal unsafe static void WriteSrqnQueueRam(SRQnQueueRamAddress* address, ulong value)
	{
	}
	internal unsafe static void ReadSrqnQueueRam(SRQnQueueRamAddress* address, byte* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueueRam(SRQnQueueRamAddress* address, ushort* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueueRam(SRQnQueueRamAddress* address, uint* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueueRam(SRQnQueueRamAddress* address, ulong* rtrn)
	{
	}
	internal unsafe static void WriteSrqnQueue(SRQnQueueAddress* address, byte value)
	{
	}
	internal unsafe static void WriteSrqnQueue(SRQnQueueAddress* address, ushort value)
	{
	}
	internal unsafe static void WriteSrqnQueue(SRQnQueueAddress* address, uint value)
	{
	}
	internal unsafe static void WriteSrqnQueue(SRQnQueueAddress* address, ulong value)
	{
	}
	internal unsafe static void ReadSrqnQueue(SRQnQueueAddress* address, byte* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueue(SRQnQueueAddress* address, ushort* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueue(SRQnQueueAddress* address, uint* rtrn)
	{
	}
	internal unsafe static void ReadSrqnQueue(SRQnQueueAddress* address, ulong* rtrn)
	{
	}
	/// <summary>
	/// Stores zero into the caller's buffer without consulting the address, so every bus-wait read
	/// yields 0 at each width.
	/// </summary>
	internal unsafe static void ReadBusWait(BusWaitAddress* address, byte* rtrn)
	{
		*rtrn = 0;
	}
	internal unsafe static void ReadBusWait(BusWaitAddress* address, ushort* rtrn)
	{
		*rtrn = 0;
	}
	internal unsafe static void ReadBusWait(BusWaitAddress* address, uint* rtrn)
	{
		*rtrn = 0;
	}
	internal unsafe static void ReadBusWait(BusWaitAddress* address, ulong* rtrn)
	{
		*rtrn = 0;
	}
	/// <summary>
	/// The value is not used; every width only triggers SyncBus, and its return value is discarded.
	/// </summary>
	internal unsafe static void WriteBusSync(BusSyncAddress* address, byte value)
	{
		SyncBus(address);
	}
	internal unsafe static void WriteBusSync(BusSyncAddress* address, ushort value)
	{
		SyncBus(address);
	}
	internal unsafe static void WriteBusSync(BusSyncAddress* address, uint value)
	{
		SyncBus(address);
	}
	internal unsafe static void WriteBusSync(BusSyncAddress* address, ulong value)
	{
		SyncBus(address);
	}
	/// <summary>
	/// Turns the SyncBus result into 1 when it returns true and 0 when it returns false. The result
	/// is stored at the width of the overload.
	/// </summary>
	internal unsafe static void ReadBusSync(BusSyncAddress* address, byte* rtrn)
	{
		byte* target = rtrn;
		sbyte flag;
		// SyncBus is called on every read, so reading this address has the same effect on the bus
		// as writing it.
		if (!SyncBus(address))
		{
			flag = 0;
		}
		else
		{
			flag = 1;
		}
		*(sbyte*)target = flag;
	}
	internal unsafe static void ReadBusSync(BusSyncAddress* address, ushort* rtrn)
	{
		// The flag is a signed short, but 0 and 1 have the same bit pattern signed or unsigned, so
		// the caller's ushort sees exactly 0 or 1.
		ushort* target = rtrn;
		short flag;
		if (!SyncBus(address))
		{
			flag = 0;
		}
		else
		{
			flag = 1;
		}
		*(short*)target = flag;
	}
	internal unsafe static void ReadBusSync(BusSyncAddress* address, uint* rtrn)
	{
		uint* target = rtrn;
		int flag;
		if (!SyncBus(address))
		{
			flag = 0;
		}
		else
		{
			flag = 1;
		}
		*(int*)target = flag;
	}
	internal unsafe static void ReadBusSync(BusSyncAddress* address, ulong* rtrn)
	{
		ulong* target = rtrn;
		// The 64-bit overload writes all 8 bytes, so no stale upper bits remain in the caller's
		// ulong.
		long flag;
		if (!SyncBus(address))
		{
			flag = 0L;
		}
		else
		{
			flag = 1L;
		}
		*(long*)target = flag;
	}
	internal unsafe static int ExecuteI2cAd7747(I2CbusAD7747Address* address, int function, void* data)
	{
		return 0;
	}
	internal unsafe static void WriteLtc1861(LTC1861Address* address, byte value)
	{
	}
	internal unsafe static void WriteLtc1861(LTC1861Address* address, ushort value)
	{
	}
	internal unsafe static void WriteLtc1861(LTC1861Address* address, uint value)
	{
	}
	internal unsafe static void WriteLtc1861(LTC1861Address* address, ulong value)
	{
	}
	internal unsafe static int QueryAd5232Eeprom(AD5232VirtualEepromAddress* address)
	{
		return 0;
	}
	internal unsafe static ushort GetAd5232Info(AD5232Info* info)
	{
		return 0;
	}
	internal unsafe static int QueryAd5232Info(AD5232Info* info)
	{
		return 0;
	}
	internal unsafe static int QueryAd5232PotEeprom(AD5232PotEepromAddress* address)
	{
		return 0;
	}
	internal unsafe static void WriteDs1722(DS1722Address* address, byte value)
	{
	}
	internal unsafe static void WriteDs1722(DS1722Address* address, ushort value)
	{
	}
	internal unsafe static void WriteDs1722(DS1722Address* address, uint value)
	{
	}
	internal unsafe static void WriteDs1722(DS1722Address* address, ulong value)
	{
	}
	/// <summary>
	/// Passes the byte on to WriteSb2NonStdShort, so byte writes share the 16-bit non-standard
	/// path.
	/// </summary>
	internal unsafe static void WriteSb2NonStd(Sb2NonStdAddress* address, byte value)
	{
		WriteSb2NonStdShort(address, value);
	}
	/// <summary>
	/// Converts a byte count to a bit count; for example, 3 bytes gives 24. Counts above
	/// int.MaxValue / 8 no longer fit in the int result.
	/// </summary>
	internal static int BytesToBits(int byteCount)
	{
		return byteCount * 8;
	}
	/// <summary>
	/// Rounds the byte count up to whole 16-bit units, adds 3 and scales by 4. For example, 5 bytes
	/// gives (6 / 2 + 3) * 4 = 24, and 0 bytes still gives 12.
	/// </summary>
	internal static int BytesToWordBlock(int byteCount)
	{
		return ((byteCount + 1) / 2 + 3) * 4;
	}
	/// <summary>
	/// Uses truncating division, so odd counts round down before the +1. For example, 5 bytes gives
	/// (2 + 1) * 4 = 12, 4 bytes gives 12 too, and 0 gives 4.
	/// </summary>
	internal static int BytesToHalfWords(int byteCount)
	{
		return (byteCount / 2 + 1) * 4;
	}
	internal unsafe static void WriteXilinxJtagData(XilinxConfigEepromVirtualAddress* address, int ByteCount, byte* jtagData, int jtagDataBitCount)
	{
	}
	internal unsafe static void WriteXilinxJtagDataBits(XilinxConfigEepromVirtualAddress* address, int byteCount, byte* jtagData, int jtagDataBitCount)
	{
	}
	/// <summary>
	/// The value is not used at any width; every write just calls ApplySafeState on the address.
	/// </summary>
	internal unsafe static void WriteSafeState(SafeStateAddress* address, byte value)
	{
		ApplySafeState(address);
	}
	internal unsafe static void WriteSafeState(SafeStateAddress* address, ushort value)
	{
		ApplySafeState(address);
	}
	internal unsafe static void WriteSafeState(SafeStateAddress* address, uint value)
	{
		ApplySafeState(address);
	}
	internal unsafe static void WriteSafeState(SafeStateAddress* address, ulong value)
	{
		ApplySafeState(address);
	}
	internal unsafe static void ReadSafeState(SafeStateAddress* address, byte* rtrn)
	{
	}
	internal unsafe static void ReadSafeState(SafeStateAddress* address, ushort* rtrn)
	{
	}
	internal unsafe static void ReadSafeState(SafeStateAddress* address, uint* rtrn)
	{
	}
	internal unsafe static void ReadSafeState(SafeStateAddress* address, ulong* rtrn)
	{
	}
	/// <summary>
	/// Byte and ushort values go through uint to ulong, which zero-extends, so 0xFF reaches the
	/// 64-bit overload as 0xFF.
	/// </summary>
	internal unsafe static void WritePrestoFreq(PrestoFreqAddress* address, byte value)
	{
		WritePrestoFreq(address, (ulong)((uint)value));
	}
	internal unsafe static void WritePrestoFreq(PrestoFreqAddress* address, ushort value)
	{
		WritePrestoFreq(address, (ulong)((uint)value));
	}
	internal unsafe static void WritePrestoFreq(PrestoFreqAddress* address, uint value)
	{
		WritePrestoFreq(address, (ulong)value);
	}
	/// <summary>
	/// Widening byte to ushort loses nothing, so every byte value reaches the ushort overload
	/// intact.
	/// </summary>
	internal unsafe static void WritePrestoValue(PrestoAddress* address, byte value)
	{
		WritePrestoValue(address, (ushort)value);
	}
	/// <summary>
	/// Keeps the low 16 bits, so 0x0001FFFF is written as 0xFFFF.
	/// </summary>
	internal unsafe static void WritePrestoValue(PrestoAddress* address, uint value)
	{
		WritePrestoValue(address, (ushort)value);
	}
	/// <summary>
	/// Truncates in two steps, first to 32 bits and then to 16, so only bits 0 to 15 of the
	/// original 64-bit value survive.
	/// </summary>
	internal unsafe static void WritePrestoValue(PrestoAddress* address, ulong value)
	{
		WritePrestoValue(address, (ushort)((uint)value));
	}
	/// <summary>
	/// Byte and ushort values zero-extend into the uint overload, which receives the writes of
	/// every width.
	/// </summary>
	internal unsafe static void WriteRegSb2(RegSb2Address* address, byte value)
	{
		WriteRegSb2(address, (uint)value);
	}
	internal unsafe static void WriteRegSb2(RegSb2Address* address, ushort value)
	{
		WriteRegSb2(address, (uint)value);
	}
	/// <summary>
	/// Keeps the low 32 bits, so 0x0000000100000002 is written as 2.
	/// </summary>
	internal unsafe static void WriteRegSb2(RegSb2Address* address, ulong value)
	{
		WriteRegSb2(address, (uint)value);
	}
	/// <summary>
	/// Each width maps to its own named compound writer. The pause flag and stream pass through
	/// unchanged, and the writer's return value comes straight back.
	/// </summary>
	internal unsafe static int WriteSb2CompoundPackets(Sb2CompoundAddress* address, byte value, int pause, ValueBlock32* stream)
	{
		return WriteSb2CompoundPacketsByte(address, value, pause, stream);
	}
	internal unsafe static int WriteSb2CompoundPackets(Sb2CompoundAddress* address, ushort value, int pause, ValueBlock32* stream)
	{
		return WriteSb2CompoundPacketsShort(address, value, pause, stream);
	}
	internal unsafe static int WriteSb2CompoundPackets(Sb2CompoundAddress* address, uint value, int pause, ValueBlock32* stream)
	{
		return WriteSb2CompoundPacketsInt(address, value, pause, stream);
	}
	internal unsafe static int WriteSb2CompoundPackets(Sb2CompoundAddress* address, ulong value, int pause, ValueBlock32* stream)
	{
		return WriteSb2CompoundPacketsLong(address, value, pause, stream);
	}
	/// <summary>
	/// Width-specific dispatch for the cycle query; the width written through the pointer comes
	/// from the routine that is called.
	/// </summary>
	internal unsafe static int GetSb2CompoundWriteCycles(Sb2CompoundAddress* address, byte value, int pause, uint* width)
	{
		return GetSb2CompoundWriteCyclesByte(address, value, pause, width);
	}
	internal unsafe static int GetSb2CompoundWriteCycles(Sb2CompoundAddress* address, ushort value, int pause, uint* width)
	{
		return GetSb2CompoundWriteCyclesShort(address, value, pause, width);
	}
	internal unsafe static int GetSb2CompoundWriteCycles(Sb2CompoundAddress* address, uint value, int pause, uint* width)
	{
		return GetSb2CompoundWriteCyclesInt(address, value, pause, width);
	}
	internal unsafe static int GetSb2CompoundWriteCycles(Sb2CompoundAddress* address, ulong value, int pause, uint* width)
	{
		return GetSb2CompoundWriteCyclesLong(address, value, pause, width);
	}
	/// <summary>
	/// Copies the first 8 bytes of source into target, which seats the iterator on the stored
	/// address. Target is returned so calls can be chained.
	/// </summary>
	internal unsafe static ControlLatchIterator* AssignWordIterator(TimerBlock32* source, ControlLatchIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}
	/// <summary>
	/// Copies the same 8-byte raw address from the token block into the ulong iterator, overwriting
	/// its current position.
	/// </summary>
	internal unsafe static UlongIterator* AssignUlongIterator(TokenBlock32* source, UlongIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}
	/// <summary>
	/// The returned limit is 2^61 − 1, so multiplying any count up to it by 8 stays below 2^64. The
	/// receiver is never read.
	/// </summary>
	internal unsafe static ulong MaxWordSourceCount(TimerBlock32* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static ulong MaxUlongSourceCount(TokenBlock32* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static ulong MaxControlLatchCount(ControlLatchPointerAllocator* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static ulong MaxUlongAllocatorCount(UlongAllocator* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static void ConstructControlLatchSlot(ControlLatchPointerAllocator* _Alval, ControlLatch** _Pdest)
	{
	}
	internal unsafe static void ConstructUlongSlot(UlongAllocator* _Alval, ulong* _Pdest)
	{
	}
	internal unsafe static void ReleaseControlLatchSlot(ControlLatchPointerAllocator* self, ControlLatch** _Ptr)
	{
	}
	internal unsafe static void ReleaseUlongSlot(UlongAllocator* self, ulong* _Ptr)
	{
	}
	/// <summary>
	/// Reads a base address from the first 8 bytes of the block and adds _Pos times 4. For example,
	/// base 0x2000 and _Pos 3 give 0x200C. _Pos is not compared with any length here, so the caller
	/// must keep it in range.
	/// </summary>
	internal unsafe static WordPack* OffsetWordPack(ArrayBlock32* self, ulong _Pos)
	{
		return (WordPack*)((long)(_Pos * 4UL) + *(long*)self);
	}
	/// <summary>
	/// Same addressing with an 8-byte stride; base 0x2000 and _Pos 3 give 0x2018.
	/// </summary>
	internal unsafe static LongPack* OffsetLongPack(AlignBlock32* self, ulong _Pos)
	{
		return (LongPack*)((long)(_Pos * 8UL) + *(long*)self);
	}
	/// <summary>
	/// The stride is 16 bytes here; base 0x2000 and _Pos 3 give 0x2030.
	/// </summary>
	internal unsafe static LongLongPack* OffsetLongLongPack(AnchorBlock32* self, ulong _Pos)
	{
		return (LongLongPack*)((long)(_Pos * 16UL) + *(long*)self);
	}
	/// <summary>
	/// Returns 2^62 − 1, so any count up to it times 4 fits in a ulong.
	/// </summary>
	internal unsafe static ulong MaxWordContainerCount(ArrayBlock32* self)
	{
		return 4611686018427387903UL;
	}
	internal unsafe static void ReserveWordPacks(ArrayBlock32* self, WordPack* _First, WordPack* _Last)
	{
	}
	internal unsafe static void InitWordPacks(ArrayBlock32* self, WordPack* _First, WordPack* _Last)
	{
	}
	internal unsafe static void DisposeWordAllocator(WordAllocatorOwner* self)
	{
	}
	/// <summary>
	/// Returns the receiver without touching its contents, so initialising an allocator leaves no
	/// state to set up.
	/// </summary>
	internal unsafe static WordPackAllocator* InitWordPackAllocator(WordPackAllocator* self)
	{
		return self;
	}
	/// <summary>
	/// The overload that takes a second allocator does not read it; the result is self, and nothing
	/// is copied from other.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static WordPackAllocator* InitWordPackAllocator(WordPackAllocator* self, WordPackAllocator* other)
	{
		return self;
	}
	/// <summary>
	/// Releases the block through Module1.delete; the count argument is ignored, so the size of the
	/// range does not matter here.
	/// </summary>
	internal unsafe static void FreeWordPacks(WordPackAllocator* self, WordPack* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}
	internal unsafe static void DestroyWordAllocator(WordAllocatorBase* self)
	{
	}
	internal unsafe static DataPacketAllocator* InitDataPacketAllocator(DataPacketAllocator* self)
	{
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static DataPacketAllocator* InitDataPacketAllocator(DataPacketAllocator* self, DataPacketAllocator* other)
	{
		return self;
	}
	internal unsafe static ulong MaxLongContainerCount(AlignBlock32* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static void ReserveLongPacks(AlignBlock32* self, LongPack* _First, LongPack* _Last)
	{
	}
	internal unsafe static void InitLongPacks(AlignBlock32* self, LongPack* _First, LongPack* _Last)
	{
	}
	internal unsafe static void DisposeLongAllocator(LongAllocatorBase* self)
	{
	}
	internal unsafe static LongPackAllocator* InitLongPackAllocator(LongPackAllocator* self)
	{
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static LongPackAllocator* InitLongPackAllocator(LongPackAllocator* self, LongPackAllocator* other)
	{
		return self;
	}
	/// <summary>
	/// Releases the long-pack block through Module1.delete; the count argument is ignored here as
	/// well.
	/// </summary>
	internal unsafe static void FreeLongPacks(LongPackAllocator* self, LongPack* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}
	/// <summary>
	/// Returns 2^60 − 1, so any count up to it times 16 fits in a ulong.
	/// </summary>
	internal unsafe static ulong MaxLongLongContainerCount(AnchorBlock32* self)
	{
		return 1152921504606846975UL;
	}
	internal unsafe static void ReserveLongLongPacks(AnchorBlock32* self, LongLongPack* _First, LongLongPack* _Last)
	{
	}
	internal unsafe static void InitLongLongPacks(AnchorBlock32* self, LongLongPack* _First, LongLongPack* _Last)
	{
	}
	internal unsafe static void DisposeLongLongAllocator(LongLongAllocatorBase* self)
	{
	}
	internal unsafe static LongLongPackAllocator* InitLongLongPackAllocator(LongLongPackAllocator* self)
	{
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static LongLongPackAllocator* InitLongLongPackAllocator(LongLongPackAllocator* self, LongLongPackAllocator* other)
	{
		return self;
	}
	internal unsafe static void FreeLongLongPacks(LongLongPackAllocator* self, LongLongPack* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}
	/// <summary>
	/// Loads the raw address from the iterator's first 8 bytes, so it returns whatever the last
	/// seat or advance stored.
	/// </summary>
	internal unsafe static WordPack* WordIteratorCurrent(WordIterator* self)
	{
		return *(WordPack**)self;
	}
	internal unsafe static LongPack* LongIteratorCurrent(LongIterator* self)
	{
		return *(LongPack**)self;
	}
	internal unsafe static LongLongPack* LongLongIteratorCurrent(LongLongIterator* self)
	{
		return *(LongLongPack**)self;
	}
	internal unsafe static ulong MaxWordIteratorCount(WordPackAllocator* self)
	{
		return 4611686018427387903UL;
	}
	internal unsafe static ulong MaxLongIteratorCount(LongPackAllocator* self)
	{
		return 2305843009213693951UL;
	}
	internal unsafe static ulong MaxLongLongIteratorCount(LongLongPackAllocator* self)
	{
		return 1152921504606846975UL;
	}
	/// <summary>
	/// Stores the element pointer as the iterator's position. The container argument is not
	/// recorded, so the iterator keeps no link back to its container.
	/// </summary>
	internal unsafe static WordIterator* SeatWordIterator(WordIterator* self, WordPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// Subtracts _Off elements of 4 bytes from the stored address, moving the iterator backward.
	/// For example, 0x1000 with _Off 2 becomes 0x0FF8, and a negative _Off moves it forward.
	/// </summary>
	internal unsafe static WordIterator* StepWordIterator(WordIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * -4L;
		return self;
	}
	internal unsafe static WordPack* WordReverseCurrent(WordReverseIterator* self)
	{
		return *(WordPack**)self;
	}
	internal unsafe static LongIterator* SeatLongIterator(LongIterator* self, LongPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// Backward step with an 8-byte stride; 0x1000 with _Off 2 becomes 0x0FF0.
	/// </summary>
	internal unsafe static LongIterator* StepLongIterator(LongIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * -8L;
		return self;
	}
	internal unsafe static LongPack* LongReverseCurrent(LongReverseIterator* self)
	{
		return *(LongPack**)self;
	}
	internal unsafe static LongLongIterator* SeatLongLongIterator(LongLongIterator* self, LongLongPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// Backward step with a 16-bit-byte stride of 16; 0x1000 with _Off 2 becomes 0x0FE0.
	/// </summary>
	internal unsafe static LongLongIterator* StepLongLongIterator(LongLongIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * -16L;
		return self;
	}
	internal unsafe static LongLongPack* LongLongReverseCurrent(LongLongReverseIterator* self)
	{
		return *(LongLongPack**)self;
	}
	/// <summary>
	/// Adds _Off elements of 4 bytes to the stored address; 0x1000 with _Off 3 becomes 0x100C.
	/// </summary>
	internal unsafe static WordIterator* AdvanceWordIterator(WordIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 4L;
		return self;
	}
	internal unsafe static WordReverseIterator* SeatWordReverse(WordReverseIterator* self, WordPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// Forward move with an 8-byte stride; 0x1000 with _Off 3 becomes 0x1018.
	/// </summary>
	internal unsafe static LongIterator* AdvanceLongIterator(LongIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 8L;
		return self;
	}
	internal unsafe static LongReverseIterator* SeatLongReverse(LongReverseIterator* self, LongPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// Forward move with a 16-byte stride; 0x1000 with _Off 3 becomes 0x1030.
	/// </summary>
	internal unsafe static LongLongIterator* AdvanceLongLongIterator(LongLongIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 16L;
		return self;
	}
	internal unsafe static LongLongReverseIterator* SeatLongLongReverse(LongLongReverseIterator* self, LongLongPack* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	/// <summary>
	/// The reverse iterator's stored address also increases with a positive _Off, by the same
	/// 4-byte stride as the forward iterator.
	/// </summary>
	internal unsafe static WordReverseIterator* AdvanceWordReverse(WordReverseIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 4L;
		return self;
	}
	/// <summary>
	/// Same addition as the forward long iterator; 0x1000 with _Off 1 becomes 0x1008.
	/// </summary>
	internal unsafe static LongReverseIterator* AdvanceLongReverse(LongReverseIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 8L;
		return self;
	}
	/// <summary>
	/// Same addition as the forward long-long iterator; 0x1000 with _Off 1 becomes 0x1010.
	/// </summary>
	internal unsafe static LongLongReverseIterator* AdvanceLongLongReverse(LongLongReverseIterator* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * 16L;
		return self;
	}
	/// <summary>
	/// The iterators are passed by value, so the tagged copy routine works on its own copies and
	/// the caller's iterators are not moved.
	/// </summary>
	internal unsafe static ControlLatch** CopyControlLatches(ControlLatchIterator _First, ControlLatchIterator _Last, ControlLatch** _Dest, ControlLatchPointerAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyControlLatchesTagged(_First, _Last, _Dest, _Al, _Unchecked_flag);
	}
	/// <summary>
	/// Same by-value hand-off for ulong ranges; the returned pointer comes from CopyUlongsTagged.
	/// </summary>
	internal unsafe static ulong* CopyUlongs(UlongIterator _First, UlongIterator _Last, ulong* _Dest, UlongAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyUlongsTagged(_First, _Last, _Dest, _Al, _Unchecked_flag);
	}
	internal unsafe static void FreeControlLatches(ControlLatch** _Ptr)
	{
	}
	internal unsafe static void FreeUlongs(ulong* _Ptr)
	{
	}
	internal unsafe static WordPack* WordPackIdentity(WordPack* _Val)
	{
		return _Val;
	}
	internal unsafe static void ConstructWordPackSlot(WordPackAllocator* _Alval, WordPack* _Pdest)
	{
	}
	internal unsafe static LongPack* LongPackIdentity(LongPack* _Val)
	{
		return _Val;
	}
	internal unsafe static void ConstructLongPackSlot(LongPackAllocator* _Alval, LongPack* _Pdest)
	{
	}
	internal unsafe static LongLongPack* LongLongPackIdentity(LongLongPack* _Val)
	{
		return _Val;
	}
	internal unsafe static void ConstructLongLongSlot(LongLongPackAllocator* _Alval, LongLongPack* _Pdest)
	{
	}
	internal unsafe static void DestroyWordPackRange(WordPack* _First, WordPack* _Last, WordPackAllocator* _Al)
	{
	}
	internal unsafe static void DestroyLongPackRange(LongPack* _First, LongPack* _Last, LongPackAllocator* _Al)
	{
	}
	internal unsafe static void DestroyLongLongPackRange(LongLongPack* _First, LongLongPack* _Last, LongLongPackAllocator* _Al)
	{
	}
	internal unsafe static void DestroyWordPackSlot(WordPackAllocator* self, WordPack* _Ptr)
	{
	}
	/// <summary>
	/// Copies 8 bytes from the value block into the address iterator, taking over its raw position,
	/// and returns the iterator.
	/// </summary>
	internal unsafe static AddressIterator* CopyAddressIterator(ValueBlock32* source, AddressIterator* target)
	{
		*(long*)target = *(long*)source;
		return target;
	}
	internal unsafe static void DestroyLongPackSlot(LongPackAllocator* self, LongPack* _Ptr)
	{
	}
	internal unsafe static void DestroyLongLongSlot(LongLongPackAllocator* self, LongLongPack* _Ptr)
	{
	}
	/// <summary>
	/// Reads back the address stored in the iterator's first 8 bytes.
	/// </summary>
	internal unsafe static Address._dataPacket* AddressIteratorCurrent(AddressIterator* self)
	{
		return *(Address._dataPacket**)self;
	}
	/// <summary>
	/// Moves forward by exactly 16 bytes per call, so only one element of that stride is skipped
	/// each time; 0x4000 becomes 0x4010.
	/// </summary>
	internal unsafe static AddressIterator* AdvanceAddressIterator(AddressIterator* self)
	{
		*(long*)self = *(long*)self + 16L;
		return self;
	}
	/// <summary>
	/// Compares only the first 8 bytes of each iterator, the stored address. The result is true
	/// when the two addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AllocatorNotEqual(AllocatorIterator* self, AllocatorIterator* _Right)
	{
		// The double negation turns equality into its opposite: equal addresses give false and
		// different ones give true.
		return (byte)(((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0) ? 1 : 0) != 0;
	}
	internal unsafe static AddressIterator* SeatAddressIterator(AddressIterator* self, Address._dataPacket* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	internal unsafe static Address._dataPacket* AddressIteratorTarget(AddressIterator* self)
	{
		return *(Address._dataPacket**)self;
	}
	internal unsafe static AllocatorIterator* AdvanceAllocatorIterator(AllocatorIterator* self)
	{
		*(long*)self = *(long*)self + 16L;
		return self;
	}
	/// <summary>
	/// The result is true only when both iterators hold the same stored address; no other bytes are
	/// compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AllocatorEqual(AllocatorIterator* self, AllocatorIterator* _Right)
	{
		return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
	}
	/// <summary>
	/// Stores the packet pointer as the position and ignores the container argument, like the other
	/// seat helpers.
	/// </summary>
	internal unsafe static AllocatorIterator* SeatAllocatorIterator(AllocatorIterator* self, Address._dataPacket* _Parg, _Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		return self;
	}
	internal unsafe static Address._dataPacket* AllocatorIteratorCurrent(AllocatorIterator* self)
	{
		return *(Address._dataPacket**)self;
	}
	internal unsafe static void AssignAllocators(AllocatorIterator* self, AllocatorIterator* other)
	{
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultControlLatchTag(ControlLatchIterator* iterator, ControlLatch*** destination)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultUlongTag(UlongIterator* iterator, ulong** destination)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	/// <summary>
	/// Forwards to CopyWordPacksTagged with a default tag and a zero extra argument, returning that
	/// routine's result for the destination range.
	/// </summary>
	internal unsafe static WordPack* CopyWordPacks(WordPack* _First, WordPack* _Last, WordPack* _Dest, WordPackAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyWordPacksTagged(_First, _Last, _Dest, _Al, 0L, _Unchecked_flag);
	}
	internal unsafe static WordPack* WordPackSelf(WordPack* _Arg)
	{
		return _Arg;
	}
	internal unsafe static WordPack* WordPackPass(WordPack* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Same forwarding for the 8-byte long packs.
	/// </summary>
	internal unsafe static LongPack* CopyLongPacks(LongPack* _First, LongPack* _Last, LongPack* _Dest, LongPackAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyLongPacksTagged(_First, _Last, _Dest, _Al, 0L, _Unchecked_flag);
	}
	internal unsafe static LongPack* LongPackSelf(LongPack* _Arg)
	{
		return _Arg;
	}
	internal unsafe static LongPack* LongPackPass(LongPack* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Same forwarding for the 16-byte long-long packs.
	/// </summary>
	internal unsafe static LongLongPack* CopyLongLongPacks(LongLongPack* _First, LongLongPack* _Last, LongLongPack* _Dest, LongLongPackAllocator* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Unchecked_flag = default(_Nonscalar_ptr_iterator_tag);
		return CopyLongLongPacksTagged(_First, _Last, _Dest, _Al, 0L, _Unchecked_flag);
	}
	internal unsafe static LongLongPack* LongLongPackSelf(LongLongPack* _Arg)
	{
		return _Arg;
	}
	internal unsafe static LongLongPack* LongLongPackPass(LongLongPack* _Arg)
	{
		return _Arg;
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultWordTag(WordPack* first, WordPack* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void DestroyWordPackRange(WordPack* _First, WordPack* _Last, WordPackAllocator* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultLongTag(LongPack* first, LongPack* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void DestroyLongPackRange(LongPack* _First, LongPack* _Last, LongPackAllocator* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}
	internal unsafe static _Nonscalar_ptr_iterator_tag DefaultLongLongTag(LongLongPack* first, LongLongPack* last)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void DestroyLongLongPackRange(LongLongPack* _First, LongLongPack* _Last, LongLongPackAllocator* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}
	internal unsafe static void FreeWordPack(WordPack* _Ptr)
	{
	}
	internal unsafe static void FreeLongPack(LongPack* _Ptr)
	{
	}
	internal unsafe static void FreeLongLongPack(LongLongPack* _Ptr)
	{
	}
	/// <summary>
	/// Returns the stored address as a pointer to a control-latch pointer, one slot of the range.
	/// </summary>
	internal unsafe static ControlLatch** ControlLatchIteratorCurrent(ControlLatchIterator* self)
	{
		return *(ControlLatch***)self;
	}
	/// <summary>
	/// Steps forward by 8 bytes, which moves the iterator one slot in the range of control-latch
	/// pointers.
	/// </summary>
	internal unsafe static ControlLatchIterator* AdvanceControlLatchIterator(ControlLatchIterator* self)
	{
		*(long*)self = *(long*)self + 8L;
		return self;
	}
	internal unsafe static ulong* UlongIteratorCurrent(UlongIterator* self)
	{
		return *(ulong**)self;
	}
	/// <summary>
	/// Steps forward by 8 bytes, one ulong; 0x3000 becomes 0x3008.
	/// </summary>
	internal unsafe static UlongIterator* AdvanceUlongIterator(UlongIterator* self)
	{
		*(long*)self = *(long*)self + 8L;
		return self;
	}
}
