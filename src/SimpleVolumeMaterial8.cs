/*
 * Wraps a native voxel volume of Material8 values defined over a Region, optionally with a block
 * side length given at construction or in resize. Each accessor passes the stored handle to a
 * PolyVoxCorePINVOKE entry point. Calls that pass a managed wrapper check afterwards for an
 * exception recorded on the native side and rethrow it. Voxel, border and region reads return
 * fresh owning wrappers, while writes pass the caller's Material8 handle without taking ownership
 * of it.
 */
namespace PolyVoxCore {

    using System;
    using System.Runtime.InteropServices;

    public class SimpleVolumeMaterial8 : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// The public constructors pass true here; Dispose deletes the native volume only while
        /// this is set.
        /// </summary>
        protected bool swigCMemOwn;

        internal SimpleVolumeMaterial8(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SimpleVolumeMaterial8 obj) {
            // Passing a null wrapper yields a zero handle, and how that is handled is left to the
            // native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~SimpleVolumeMaterial8() {
            Dispose();
        }

        public virtual void Dispose() {
	  lock(this) {
	    if (swigCPtr.Handle != IntPtr.Zero) {
	      if (swigCMemOwn) {
		// Cleared first so repeated Dispose calls, including the one from the finalizer, delete
		// the native volume at most once.
		swigCMemOwn = false;
		PolyVoxCorePINVOKE.delete_SimpleVolumeMaterial8(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    // Called on every path, so after an explicit Dispose the finalizer no longer runs.
	    GC.SuppressFinalize(this);
	  }
        }

        public SimpleVolumeMaterial8(Region regValid, ushort uBlockSideLength) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterial8__SWIG_0(Region.getCPtr(regValid), uBlockSideLength), true) {
            // The pending check follows the native constructor so an error raised while building
            // the volume surfaces as a managed exception.
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public SimpleVolumeMaterial8(Region regValid) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterial8__SWIG_1(Region.getCPtr(regValid)), true) {
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public SimpleVolumeMaterial8(int dont_use_this_constructor_1, int dont_use_this_constructor_2, int dont_use_this_constructor_3) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterial8__SWIG_2(dont_use_this_constructor_1, dont_use_this_constructor_2, dont_use_this_constructor_3), true) {
        }

        public Material8 getBorderValue() {
            // The wrapper is created with ownership, so the native object it points at is deleted
            // when this Material8 is disposed or finalized.
            Material8 ret = new Material8(PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getBorderValue(swigCPtr), true);
            return ret;
        }

        public Region getEnclosingRegion() {
            // Same ownership rule as the border value: the returned Region owns its native object.
            Region ret = new Region(PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getEnclosingRegion(swigCPtr), true);
            return ret;
        }

        public int getWidth() {
            int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getWidth(swigCPtr);
            return ret;
        }

        public int getHeight() {
            int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getHeight(swigCPtr);
            return ret;
        }

        public int getDepth() {
            int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getDepth(swigCPtr);
            return ret;
        }

        public int getLongestSideLength() {
            int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getLongestSideLength(swigCPtr);
            return ret;
        }

        public int getShortestSideLength() {
            int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getShortestSideLength(swigCPtr);
            return ret;
        }

        public float getDiagonalLength() {
            float ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getDiagonalLength(swigCPtr);
            return ret;
        }

        public Material8 getVoxelAt(int uXPos, int uYPos, int uZPos) {
            // This overload passes only ints and, unlike the Vector3DInt32 overload, does not
            // check for a pending native exception.
            Material8 ret = new Material8(PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getVoxelAt__SWIG_0(swigCPtr, uXPos, uYPos, uZPos), true);
            return ret;
        }

        public Material8 getVoxelAt(Vector3DInt32 v3dPos) {
            Material8 ret = new Material8(PolyVoxCorePINVOKE.SimpleVolumeMaterial8_getVoxelAt__SWIG_1(swigCPtr, Vector3DInt32.getCPtr(v3dPos)), true);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setBorderValue(Material8 tBorder) {
            PolyVoxCorePINVOKE.SimpleVolumeMaterial8_setBorderValue(swigCPtr, Material8.getCPtr(tBorder));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public bool setVoxelAt(int uXPos, int uYPos, int uZPos, Material8 tValue) {
            // The boolean comes straight from the native setter; the pending check runs before it
            // is returned so a native error is not hidden behind the result.
            bool ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_setVoxelAt__SWIG_0(swigCPtr, uXPos, uYPos, uZPos, Material8.getCPtr(tValue));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool setVoxelAt(Vector3DInt32 v3dPos, Material8 tValue) {
            bool ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_setVoxelAt__SWIG_1(swigCPtr, Vector3DInt32.getCPtr(v3dPos), Material8.getCPtr(tValue));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint calculateSizeInBytes() {
            uint ret = PolyVoxCorePINVOKE.SimpleVolumeMaterial8_calculateSizeInBytes(swigCPtr);
            return ret;
        }

        public void resize(Region regValidRegion, ushort uBlockSideLength) {
            // Any native exception raised while resizing is rethrown before the method returns.
            PolyVoxCorePINVOKE.SimpleVolumeMaterial8_resize(swigCPtr, Region.getCPtr(regValidRegion), uBlockSideLength);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
