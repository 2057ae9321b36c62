/*
 * Wraps a native record of a begin and end index, whose properties read and write the native
 * fields through P/Invoke on the held pointer; the public constructor allocates a native instance
 * that this wrapper owns and frees on Dispose or finalization.
 */
namespace PolyVoxCore {
	using System;
	using System.Runtime.InteropServices;
	
	public class LodRecord : IDisposable {
		private HandleRef swigCPtr;
		/// <summary>
		/// When false, Dispose only forgets the pointer and leaves the native object alive.
		/// </summary>
		protected bool swigCMemOwn;
		
		internal LodRecord(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}
		
		internal static HandleRef getCPtr(LodRecord obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		
		~LodRecord() {
			Dispose();
		}
		
		public virtual void Dispose() {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Ownership is cleared and the handle zeroed so a repeated Dispose deletes
						// nothing.
						swigCMemOwn = false;
						PolyVoxCorePINVOKE.delete_LodRecord(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}
		
		public int beginIndex {
			set {
				PolyVoxCorePINVOKE.LodRecord_beginIndex_set(swigCPtr, value);
			} 
			get {
				int ret = PolyVoxCorePINVOKE.LodRecord_beginIndex_get(swigCPtr);
				return ret;
			} 
		}
		
		public int endIndex {
			set {
				PolyVoxCorePINVOKE.LodRecord_endIndex_set(swigCPtr, value);
			} 
			get {
				int ret = PolyVoxCorePINVOKE.LodRecord_endIndex_get(swigCPtr);
				return ret;
			} 
		}
		
		public LodRecord() : this(PolyVoxCorePINVOKE.new_LodRecord(), true) {
		}
		
	}
	
}
