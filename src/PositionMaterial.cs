/*
 * Wraps a native position-and-material pair behind a managed handle, and every read and write goes
 * through a PolyVoxCorePINVOKE call that takes the stored handle. Construction either creates a
 * new native object that this wrapper owns, or adopts an existing pointer along with an ownership
 * flag. Dispose, or the finalizer, frees the native side only when that flag is set.
 */
namespace PolyVoxCore {

    using System;
    using System.Runtime.InteropServices;

    public class PositionMaterial : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object; wrappers over memory held elsewhere pass
        /// false so it is not deleted by them.
        /// </summary>
        protected bool swigCMemOwn;

        internal PositionMaterial(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(PositionMaterial obj) {
            // A null wrapper maps to a zero handle, so the native call receives a null pointer
            // instead of this method throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PositionMaterial() {
            Dispose();
        }

        public virtual void Dispose() {
	  lock(this) {
	    if (swigCPtr.Handle != IntPtr.Zero) {
	      if (swigCMemOwn) {
		// The flag is cleared before the native delete so a second Dispose, or the finalizer after
		// an explicit Dispose, cannot delete again.
		swigCMemOwn = false;
		PolyVoxCorePINVOKE.delete_PositionMaterial(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    GC.SuppressFinalize(this);
	  }
        }

        public PositionMaterial() : this(PolyVoxCorePINVOKE.new_PositionMaterial__SWIG_0(), true) {
        }

        public PositionMaterial(Vector3DFloat positionToSet, float materialToSet) : this(PolyVoxCorePINVOKE.new_PositionMaterial__SWIG_1(Vector3DFloat.getCPtr(positionToSet), materialToSet), true) {
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public float getMaterial() {
            float ret = PolyVoxCorePINVOKE.PositionMaterial_getMaterial(swigCPtr);
            return ret;
        }

        public Vector3DFloat getPosition() {
            // The returned wrapper is created without ownership, so disposing it leaves the native
            // data untouched.
            Vector3DFloat ret = new Vector3DFloat(PolyVoxCorePINVOKE.PositionMaterial_getPosition(swigCPtr), false);
            return ret;
        }

        public void setMaterial(float materialToSet) {
            PolyVoxCorePINVOKE.PositionMaterial_setMaterial(swigCPtr, materialToSet);
        }

        public void setPosition(Vector3DFloat positionToSet) {
            PolyVoxCorePINVOKE.PositionMaterial_setPosition(swigCPtr, Vector3DFloat.getCPtr(positionToSet));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3DFloat position {
            set {
                PolyVoxCorePINVOKE.PositionMaterial_position_set(swigCPtr, Vector3DFloat.getCPtr(value));
            } 
            get {
                IntPtr cPtr = PolyVoxCorePINVOKE.PositionMaterial_position_get(swigCPtr);
                // A zero pointer from the native getter is returned as null rather than as a
                // wrapper over address zero.
                Vector3DFloat ret = (cPtr == IntPtr.Zero) ? null : new Vector3DFloat(cPtr, false);
                return ret;
            } 
        }

        public float material {
            set {
                PolyVoxCorePINVOKE.PositionMaterial_material_set(swigCPtr, value);
            } 
            get {
                float ret = PolyVoxCorePINVOKE.PositionMaterial_material_get(swigCPtr);
                return ret;
            } 
        }

    }

}
