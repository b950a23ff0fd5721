/*
 * Exposes static entry points that take native device and channel addresses as IntPtr values. Each
 * one casts them back to native structure pointers through GetNativeNtbDevice and
 * GetNativeDeviceChannel and forwards register, EEPROM, data-stream and control requests to the
 * matching overloads that take those pointers. Managed arrays are pinned with a GCHandle only for
 * the forwarded call and released in a finally block. Apart from CloseFdHandle, exceptions in the
 * public methods are caught and logged through ReportException, and the method returns false, zero
 * or IntPtr.Zero, so a thrown error looks the same as a native failure. The nested
 * NonTransparentBridgeChannel class copies channels and exposes their descriptors using the same
 * pointer conversion.
 */
namespace HADS {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    

    public partial class NonTransparentBridgeDeviceInfoWrapper 
    {
        public static uint FeldsparIOBReset = 1u;

        /// <summary>
        /// Pins data so the garbage collector cannot move it while its raw address is passed on
        /// with numBytes; only the address travels, so the caller must keep numBytes within
        /// data.Length.
        /// </summary>
        public static unsafe bool WriteRegisters(System.IntPtr ntbDevice, uint regAddress, byte assemblyId, sbyte[] data, uint numBytes) {
            bool functionReturnValue = false;

            // Starts as a default handle so the finally block can use IsAllocated to tell whether
            // Alloc succeeded; if Alloc throws, Free is skipped.
            GCHandle dataHandle = default(GCHandle);
            try {
                dataHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
                sbyte* pData = (sbyte*)dataHandle.AddrOfPinnedObject();
                // The pointer is only valid until the handle is freed below, so the native call
                // must be finished with it before it returns.
                functionReturnValue = WriteRegisters(GetNativeNtbDevice(ntbDevice), regAddress , assemblyId, pData, numBytes) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::WriteRegisters(uint, uchar, array<char>^, uint)", ex);
            }
            finally {
                if (dataHandle.IsAllocated) {
                    dataHandle.Free();
                }
            }
            return functionReturnValue;
        }

  /// <summary>
  /// Uses the same pin, forward and release sequence as WriteRegisters, with data pinned for the
  /// native read; false means either a native failure or a logged exception.
  /// </summary>
  public static unsafe bool ReadRegisters(System.IntPtr ntbDevice, uint regAddress, byte assemblyId, sbyte[] data, uint numBytes) {
            bool functionReturnValue = false;

            GCHandle dataHandle = default(GCHandle);
            try {
                dataHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
                sbyte* pData = (sbyte*)dataHandle.AddrOfPinnedObject();
                functionReturnValue = ReadRegisters(GetNativeNtbDevice(ntbDevice), regAddress , assemblyId, pData, numBytes) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::ReadRegisters(uint, uchar, array<char>^, uint)", ex);
            }
            finally {
                if (dataHandle.IsAllocated) {
                    dataHandle.Free();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Pins the byte buffer and passes its start address with count and startOffset unchanged;
        /// nothing here checks those values against buffer.Length.
        /// </summary>
        public static unsafe bool WriteEeprom(System.IntPtr ntbDevice, int count, byte[] buffer, int startOffset) {
            bool functionReturnValue = false;

            GCHandle bufferHandle = default(GCHandle);
            try {
                bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                byte* pBuffer = (byte*)bufferHandle.AddrOfPinnedObject();
                functionReturnValue = WriteEeprom(GetNativeNtbDevice(ntbDevice), count , pBuffer, startOffset);
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::WriteEeprom(int, const array<unsigned char>^, int)", ex);
            }
            finally {
                if (bufferHandle.IsAllocated) {
                    bufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

/// <summary>
/// Same pattern as WriteEeprom, with the pinned buffer handed to the native read.
/// </summary>
public static unsafe bool ReadEeprom(System.IntPtr ntbDevice, int count, byte[] buffer, int startOffset) {
            bool functionReturnValue = false;

            GCHandle bufferHandle = default(GCHandle);
            try {
                bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                byte* pBuffer = (byte*)bufferHandle.AddrOfPinnedObject();
                functionReturnValue = ReadEeprom(GetNativeNtbDevice(ntbDevice), count , pBuffer, startOffset);
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::readEeprom(int, array<unsigned char>^, int)", ex);
            }
            finally {
                if (bufferHandle.IsAllocated) {
                    bufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Has nothing to pin; only the device pointer conversion and the exception logging are
        /// added around the native wait.
        /// </summary>
        public static unsafe bool Wait(System.IntPtr ntbDevice, uint microSeconds) {
            bool functionReturnValue = false;

            try  {
                functionReturnValue = Wait(GetNativeNtbDevice(ntbDevice), microSeconds) ;
            } catch(Exception ex){
                ReportException("NonTransparentBridgeDeviceInfoWrapper::wait(unsigned int)", ex);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns 0 after logging an exception, which the caller cannot tell apart from a native
        /// result of 0; abortHandle is passed as a raw void pointer, so IntPtr.Zero becomes a null
        /// pointer.
        /// </summary>
        public static unsafe uint DataAvail(System.IntPtr ntbDevice, int channel, uint timeout, System.IntPtr abortHandle) {
            uint functionReturnValue = 0;

            try {
                functionReturnValue = DataAvail(GetNativeNtbDevice(ntbDevice), channel, timeout, abortHandle.ToPointer()) ;
            }catch(Exception ex){
                ReportException("NonTransparentBridgeDeviceInfoWrapper::DataAvail(int, unsigned int, IntPtr)", ex);
            }

            return functionReturnValue;
        }

        public static unsafe bool ReadData(System.IntPtr ntbDevice, int channel, int[] dataBuffer, uint dataBufferOffset, uint length, uint timeout, System.IntPtr abortHandle) {
            bool functionReturnValue = false;

            GCHandle dataBufferHandle = default(GCHandle);
            try {
                dataBufferHandle = GCHandle.Alloc(dataBuffer, GCHandleType.Pinned);
                // The offset counts int elements, so it is scaled by 4 bytes, and the cast to
                // ulong before multiplying keeps large offsets from wrapping in 32-bit arithmetic;
                // for example, offset 10 adds 40 bytes and points at dataBuffer[10]. The caller
                // must keep the region being read inside the array.
                int* pDataBuffer = (int*)((byte*)dataBufferHandle.AddrOfPinnedObject() + ((ulong)dataBufferOffset * 4)); // typecasting to byte pointer and using 4 bytes per data samples
                functionReturnValue = ReadData(GetNativeNtbDevice(ntbDevice), channel , pDataBuffer, length, timeout, abortHandle.ToPointer()) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::ReadData(int, array<int>^, unsigned int, unsigned int, unsigned int, IntPtr)", ex);
            }
            finally {
                if (dataBufferHandle.IsAllocated) {
                    dataBufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

/// <summary>
/// Takes an already unmanaged or pinned address directly, so no GCHandle is involved and the caller
/// must keep that memory valid and fixed for the whole read.
/// </summary>
public static unsafe bool ReadData(System.IntPtr ntbDevice, int channel, System.IntPtr dataBufferPointer, uint length, uint timeout, System.IntPtr abortHandle) {
            bool functionReturnValue = false;

            try {
                functionReturnValue = ReadData(GetNativeNtbDevice(ntbDevice), channel, (int*)dataBufferPointer.ToPointer(), length, timeout, abortHandle.ToPointer()) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::ReadData(int, IntPtr, unsigned int, unsigned int, IntPtr)", ex);
            }
            return functionReturnValue;
        }

/// <summary>
/// Forwards to the offset overload with offset 0, so filling starts at dataBuffer[0]; exception
/// handling happens in that overload.
/// </summary>
public static unsafe bool ReadData(System.IntPtr ntbDevice, int channel, int[] dataBuffer, uint length, uint timeout, System.IntPtr abortHandle) {
            return ReadData(ntbDevice, channel, dataBuffer, 0, length, timeout, abortHandle);
        }

        /// <summary>
        /// Needs no buffer; only the channel, length, timeout and abort pointer are forwarded.
        /// </summary>
        public static unsafe bool FlushData(System.IntPtr ntbDevice, int channel, uint length, uint timeout, System.IntPtr abortHandle) {
            bool functionReturnValue = false;

            try {
                functionReturnValue = FlushData(GetNativeNtbDevice(ntbDevice), channel, length, timeout, abortHandle.ToPointer()) ;
            }
            catch( Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::FlushData(int, unsigned int, unsigned int, IntPtr)", ex);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Pins the whole int array and passes its address from element 0; unlike ReadData, there
        /// is no offset parameter.
        /// </summary>
        public static unsafe bool WriteData(System.IntPtr ntbDevice, int[] dataBuffer, uint length, uint timeout, System.IntPtr abortHandle) {
            bool functionReturnValue = false;

            GCHandle dataBufferHandle = default(GCHandle);
            try {
                dataBufferHandle = GCHandle.Alloc(dataBuffer, GCHandleType.Pinned);
                int* pDataBuffer = (int*)dataBufferHandle.AddrOfPinnedObject();
                functionReturnValue = WriteData(GetNativeNtbDevice(ntbDevice), pDataBuffer, length, timeout, abortHandle.ToPointer()) ;
            }
            catch( Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::WriteData(array<int>^, unsigned int, unsigned int, IntPtr)", ex);
            }
            finally  {
                if (dataBufferHandle.IsAllocated) {
                    dataBufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns false both for a native failure and for a logged exception.
        /// </summary>
        public static unsafe bool Ping(System.IntPtr ntbDevice, uint timeOut) {
            bool functionReturnValue = false;

            try {
                functionReturnValue = Ping(GetNativeNtbDevice(ntbDevice), timeOut) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::Ping(unsigned int)", ex);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Returns nothing, so an exception here is visible only in the trace log.
        /// </summary>
        public static unsafe void ResyncChannel(System.IntPtr ntbDevice) {
            try {
                ResyncChannel(GetNativeNtbDevice(ntbDevice)) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::ResyncChannel()", ex);
            }
        }

  /// <summary>
  /// Converts both the device and the channel IntPtr to native pointers, so channel must address a
  /// native channel object, such as one returned by CopyChannel; fill is passed through untouched.
  /// </summary>
  public static unsafe bool ReadFromDevice(System.IntPtr ntbDevice, System.IntPtr channel, sbyte[] buffer, int numBytes, int timeOut, System.IntPtr abortHandle, bool fill) {
            bool functionReturnValue = false;

            GCHandle bufferHandle = default(GCHandle);
            try {
                bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                sbyte* pBuffer = (sbyte*)bufferHandle.AddrOfPinnedObject();
                functionReturnValue = ReadFromDevice(GetNativeNtbDevice(ntbDevice), GetNativeDeviceChannel(channel), pBuffer, numBytes, timeOut, abortHandle.ToPointer(), fill) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::ReadFromDevice(IntPtr, array<char>^, int, int, IntPtr, bool)", ex);
            }
            finally {
                if (bufferHandle.IsAllocated) {
                    bufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Same pinning and conversion as ReadFromDevice, with the pinned buffer as the data to
        /// send.
        /// </summary>
        public static unsafe bool WriteToDevice(System.IntPtr ntbDevice, System.IntPtr channel, sbyte[] buffer, int numBytes, int timeOut,  System.IntPtr abortHandle) {
            bool functionReturnValue = false;

            GCHandle bufferHandle = default(GCHandle);
            try {
                bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                sbyte* pBuffer = (sbyte*)bufferHandle.AddrOfPinnedObject();
                functionReturnValue = WriteToDevice(GetNativeNtbDevice(ntbDevice), GetNativeDeviceChannel(channel), pBuffer, numBytes, timeOut, abortHandle.ToPointer()) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::WriteToDevice(IntPtr, array<char>^, int, int, IntPtr)", ex);
            }
            finally {
                if (bufferHandle.IsAllocated) {
                    bufferHandle.Free();
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Sends a single uint message on the channel, so no buffer needs pinning.
        /// </summary>
        public static unsafe bool WriteIOBToDevice(System.IntPtr ntbDevice, System.IntPtr channel, uint message, int timeOut) {
            bool functionReturnValue = false;

            try {
                functionReturnValue = WriteIOBToDevice(GetNativeNtbDevice(ntbDevice), GetNativeDeviceChannel(channel), message, timeOut) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::WriteIOBToDevice(IntPtr, unsinged int, int)", ex);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Converts the device and channel pointers and forwards them; an exception yields false.
        /// </summary>
        public static unsafe bool DrainChannel(System.IntPtr ntbDevice, System.IntPtr channel) {
            bool functionReturnValue = false;

			try {
                functionReturnValue = DrainChannel(GetNativeNtbDevice(ntbDevice), GetNativeDeviceChannel(channel)) ;
            }
            catch(Exception ex) {
                ReportException("NonTransparentBridgeDeviceInfoWrapper::DrainChannel(IntPtr)", ex);
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Writes one Critical-level trace entry of the form "label, exception text".
        /// exception.ToString() includes the type, message and stack trace, and the label is
        /// whatever string the caller supplies.
        /// </summary>
        protected static void ReportException(string type, Exception exception) {
            string exceptionMessageString = exception.ToString();
            Agilent.Physics.Logging.PhysicsTrace.Trace(System.Diagnostics.TraceEventType.Critical, String.Format("{0}, {1}", type, exceptionMessageString));
        }

        // convert the given managed IntPtr to an address of native type
        private static unsafe HwMgr.NonTransparentBridgeDeviceInfo* GetNativeNtbDevice(System.IntPtr ntbDevice) {
            // No check is made, so IntPtr.Zero becomes a null pointer that is passed on as is.
            return (HwMgr.NonTransparentBridgeDeviceInfo*)ntbDevice.ToPointer();
        }

        // convert the given managed IntPtr to an address of native type
        private static unsafe HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel * GetNativeDeviceChannel(System.IntPtr channelDevice) {
            return (HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel*)channelDevice.ToPointer();
        }

		/// <summary>
		/// Groups static helpers that work on native channel objects addressed by IntPtr.
		/// </summary>
		public class NonTransparentBridgeChannel {
			#region Static Methods
            public static unsafe System.IntPtr CopyChannel(System.IntPtr fileHandle) {
                HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* originalChannel = null;
                HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel* newChannel = null;
                System.IntPtr copiedChannelHandle = System.IntPtr.Zero;
                try {
                    // Module1.@new reserves raw native memory of the fixed size given; that memory
                    // is not released on the success path, so it outlives this call.
                    newChannel = (HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel*)Module1.@new(48ul);
                    // constructed becomes true only after Copy returns, so the finally below
                    // deletes the memory only when that step threw; the exception then reaches the
                    // outer catch, and IntPtr.Zero is returned.
                    bool constructed = false;
                    try {
                        if (newChannel != null) {
                            // The returned handle is the pointer that Copy gives back, not
                            // newChannel itself.
                            originalChannel = newChannel->Copy((void*)fileHandle);
                        }
                        else {
                            // If the allocation gave null, Copy is skipped and the method ends up
                            // returning IntPtr.Zero.
                            originalChannel = null;
                        }
                        constructed = true;
                    }
                    finally {
                        if (!constructed) {
                            Module1.delete(newChannel);
                        }
                    }
                    copiedChannelHandle = new System.IntPtr(originalChannel);
                }
                catch (Exception ex) {
                    ReportException("NonTransparentBridgeChannel::Event()", ex);
                }
                return copiedChannelHandle;
            }

			public static unsafe System.IntPtr Fd(System.IntPtr channel) {
				HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel * pChannel = NonTransparentBridgeDeviceInfoWrapper.GetNativeDeviceChannel(channel);
				System.IntPtr descriptor = System.IntPtr.Zero;
				try {
					// Widens the descriptor value from the native channel into an IntPtr; if an
					// exception is thrown, the result stays IntPtr.Zero.
					descriptor = (System.IntPtr)(*pChannel).Fd ();
				} catch(Exception ex) {
					ReportException("NonTransparentBridgeChannel::Fd()", ex);
              }
				return descriptor;
			}

			public static unsafe bool CloseFdHandle(System.IntPtr channel) {
				HwMgr.NonTransparentBridgeDeviceInfo.NonTransparentBridgeChannel * pChannel = NonTransparentBridgeDeviceInfoWrapper.GetNativeDeviceChannel(channel);
				// Not wrapped in try/catch, so exceptions reach the caller; a nonzero result from
				// CloseHandle is reported as true.
				return Module1.CloseHandle((*pChannel).Fd ()) != 0;
			}
			#endregion
		}
	}
}
