/*
 * Wraps a native vector of uint components with up to four elements, covering construction,
 * element access, comparisons, compound arithmetic and geometric queries through
 * PolyVoxCorePINVOKE calls on the stored handle. Compound operators return a wrapper that does not
 * own its native pointer, while cross returns an owning one, so only the latter frees native
 * memory on Dispose. Methods that take another Vector3DUint32 check for a pending native exception
 * after the call and rethrow it; methods taking only uint values do not.
 */
namespace PolyVoxCore {

    using System;
    using System.Runtime.InteropServices;

    public class Vector3DUint32 : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native vector; wrappers built from compound operator
        /// results set it false.
        /// </summary>
        protected bool swigCMemOwn;

        internal Vector3DUint32(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Vector3DUint32 obj) {
            // A null argument is passed on as a zero handle rather than rejected here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Vector3DUint32() {
            Dispose();
        }

        public virtual void Dispose() {
	  lock(this) {
	    if (swigCPtr.Handle != IntPtr.Zero) {
	      if (swigCMemOwn) {
		// Cleared before deletion so the finalizer that follows an explicit Dispose finds nothing
		// left to free.
		swigCMemOwn = false;
		PolyVoxCorePINVOKE.delete_Vector3DUint32(swigCPtr);
	      }
	      // Zeroing the handle makes any later Dispose skip straight to SuppressFinalize.
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    GC.SuppressFinalize(this);
	  }
        }

        /// <summary>
        /// The two, three and four argument overloads each select a separate native constructor;
        /// none checks for a pending exception, since only uint values are passed.
        /// </summary>
        public Vector3DUint32(uint x, uint y) : this(PolyVoxCorePINVOKE.new_Vector3DUint32__SWIG_0(x, y), true) {
        }

        public Vector3DUint32(uint x, uint y, uint z) : this(PolyVoxCorePINVOKE.new_Vector3DUint32__SWIG_1(x, y, z), true) {
        }

        public Vector3DUint32(uint x, uint y, uint z, uint w) : this(PolyVoxCorePINVOKE.new_Vector3DUint32__SWIG_2(x, y, z, w), true) {
        }

        public Vector3DUint32() : this(PolyVoxCorePINVOKE.new_Vector3DUint32__SWIG_3(), true) {
        }

        /// <summary>
        /// Copies through the native copy constructor, and the new wrapper owns the copy.
        /// </summary>
        public Vector3DUint32(Vector3DUint32 vector) : this(PolyVoxCorePINVOKE.new_Vector3DUint32__SWIG_4(Vector3DUint32.getCPtr(vector)), true) {
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3DUint32 assignment(Vector3DUint32 rhs) {
            // The non-owning wrapper refers to whatever object the native assignment returns, so
            // disposing it does not delete that object.
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_assignment(swigCPtr, Vector3DUint32.getCPtr(rhs)), false);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool equals(Vector3DUint32 rhs) {
            bool ret = PolyVoxCorePINVOKE.Vector3DUint32_equals(swigCPtr, Vector3DUint32.getCPtr(rhs));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool lessThan(Vector3DUint32 rhs) {
            // The result comes directly from the native comparison, which defines the ordering.
            bool ret = PolyVoxCorePINVOKE.Vector3DUint32_lessThan(swigCPtr, Vector3DUint32.getCPtr(rhs));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 additionAssignment(Vector3DUint32 rhs) {
            // Non-owning like assignment: disposing the returned wrapper never frees the native
            // vector it points at.
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_additionAssignment(swigCPtr, Vector3DUint32.getCPtr(rhs)), false);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 subtractionAssignment(Vector3DUint32 rhs) {
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_subtractionAssignment(swigCPtr, Vector3DUint32.getCPtr(rhs)), false);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 multiplicationAssignment(Vector3DUint32 rhs) {
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_multiplicationAssignment__SWIG_0(swigCPtr, Vector3DUint32.getCPtr(rhs)), false);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 divisionAssignment(Vector3DUint32 rhs) {
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_divisionAssignment__SWIG_0(swigCPtr, Vector3DUint32.getCPtr(rhs)), false);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 multiplicationAssignment(uint rhs) {
            // The scalar overloads skip the pending-exception check because no wrapper argument is
            // passed.
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_multiplicationAssignment__SWIG_1(swigCPtr, rhs), false);
            return ret;
        }

        public Vector3DUint32 divisionAssignment(uint rhs) {
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_divisionAssignment__SWIG_1(swigCPtr, rhs), false);
            return ret;
        }

        public uint getElement(uint index) {
            // The index is passed unchanged; any range handling is left to the native getter.
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_getElement(swigCPtr, index);
            return ret;
        }

        public uint getX() {
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_getX(swigCPtr);
            return ret;
        }

        public uint getY() {
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_getY(swigCPtr);
            return ret;
        }

        public uint getZ() {
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_getZ(swigCPtr);
            return ret;
        }

        public uint getW() {
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_getW(swigCPtr);
            return ret;
        }

        public void setElement(uint index, uint tValue) {
            PolyVoxCorePINVOKE.Vector3DUint32_setElement(swigCPtr, index, tValue);
        }

        /// <summary>
        /// Each setElements overload writes two, three or four components in a single native call.
        /// </summary>
        public void setElements(uint x, uint y) {
            PolyVoxCorePINVOKE.Vector3DUint32_setElements__SWIG_0(swigCPtr, x, y);
        }

        public void setElements(uint x, uint y, uint z) {
            PolyVoxCorePINVOKE.Vector3DUint32_setElements__SWIG_1(swigCPtr, x, y, z);
        }

        public void setElements(uint x, uint y, uint z, uint w) {
            PolyVoxCorePINVOKE.Vector3DUint32_setElements__SWIG_2(swigCPtr, x, y, z, w);
        }

        public void setX(uint tX) {
            PolyVoxCorePINVOKE.Vector3DUint32_setX(swigCPtr, tX);
        }

        public void setY(uint tY) {
            PolyVoxCorePINVOKE.Vector3DUint32_setY(swigCPtr, tY);
        }

        public void setZ(uint tZ) {
            PolyVoxCorePINVOKE.Vector3DUint32_setZ(swigCPtr, tZ);
        }

        public void setW(uint tW) {
            PolyVoxCorePINVOKE.Vector3DUint32_setW(swigCPtr, tW);
        }

        public double length() {
            // Computed natively and returned as a double even though the components are uint.
            double ret = PolyVoxCorePINVOKE.Vector3DUint32_length(swigCPtr);
            return ret;
        }

        public double lengthSquared() {
            double ret = PolyVoxCorePINVOKE.Vector3DUint32_lengthSquared(swigCPtr);
            return ret;
        }

        public double angleTo(Vector3DUint32 vector) {
            double ret = PolyVoxCorePINVOKE.Vector3DUint32_angleTo(swigCPtr, Vector3DUint32.getCPtr(vector));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Vector3DUint32 cross(Vector3DUint32 vector) {
            // Unlike the compound operators, the result is wrapped with ownership, so disposing it
            // deletes the native vector.
            Vector3DUint32 ret = new Vector3DUint32(PolyVoxCorePINVOKE.Vector3DUint32_cross(swigCPtr, Vector3DUint32.getCPtr(vector)), true);
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public uint dot(Vector3DUint32 rhs) {
            // The dot product is returned as a uint, the component type, straight from the native
            // call.
            uint ret = PolyVoxCorePINVOKE.Vector3DUint32_dot(swigCPtr, Vector3DUint32.getCPtr(rhs));
            if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void normalise() {
            // Acts on the native vector in place and returns nothing.
            PolyVoxCorePINVOKE.Vector3DUint32_normalise(swigCPtr);
        }

    }

}
