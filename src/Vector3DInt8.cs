/*
 * Wraps a native vector of signed bytes with two to four components, reached through a HandleRef
 * and changed only by static calls on PolyVoxCorePINVOKE. Constructors and cross produce wrappers
 * that own their native object, while assignment and the compound arithmetic methods return
 * wrappers that do not, so disposing those only clears their handle. Calls taking another vector
 * throw any exception the native side left pending; the scalar overloads and plain accessors do
 * not check. Dispose, run directly or by the finalizer, releases an owned object once and leaves
 * the wrapper with a zero handle.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

public class Vector3DInt8 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true makes Dispose delete the native vector, and false leaves the vector
  /// alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector3DInt8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the garbage collector keeps the wrapper alive
    // while a native call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3DInt8 obj) {
    // Null maps to a zero pointer, so passing null as rhs reaches the native call instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3DInt8() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking makes the check-and-clear below atomic if Dispose is called from more than one
    // thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Vector3DInt8(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later calls to Dispose fall through
        // and only suppress finalization.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vector3DInt8(sbyte x, sbyte y) : this(PolyVoxCorePINVOKE.new_Vector3DInt8__SWIG_0(x, y), true) {
  }

  public Vector3DInt8(sbyte x, sbyte y, sbyte z) : this(PolyVoxCorePINVOKE.new_Vector3DInt8__SWIG_1(x, y, z), true) {
  }

  public Vector3DInt8(sbyte x, sbyte y, sbyte z, sbyte w) : this(PolyVoxCorePINVOKE.new_Vector3DInt8__SWIG_2(x, y, z, w), true) {
  }

  public Vector3DInt8() : this(PolyVoxCorePINVOKE.new_Vector3DInt8__SWIG_3(), true) {
  }

  /// <summary>
  /// The copy is a new owned native object. A null argument is passed as a zero pointer, and any
  /// pending native exception is thrown after the constructor chain has built the wrapper.
  /// </summary>
  public Vector3DInt8(Vector3DInt8 vector) : this(PolyVoxCorePINVOKE.new_Vector3DInt8__SWIG_4(Vector3DInt8.getCPtr(vector)), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3DInt8 assignment(Vector3DInt8 rhs) {
    // With false, the returned wrapper does not own the native result, so disposing it never
    // deletes anything. It is usable only while the native object it refers to exists.
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_assignment(swigCPtr, Vector3DInt8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equals(Vector3DInt8 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DInt8_equals(swigCPtr, Vector3DInt8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool lessThan(Vector3DInt8 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DInt8_lessThan(swigCPtr, Vector3DInt8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DInt8 additionAssignment(Vector3DInt8 rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_additionAssignment(swigCPtr, Vector3DInt8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DInt8 subtractionAssignment(Vector3DInt8 rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_subtractionAssignment(swigCPtr, Vector3DInt8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DInt8 multiplicationAssignment(Vector3DInt8 rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_multiplicationAssignment__SWIG_0(swigCPtr, Vector3DInt8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DInt8 divisionAssignment(Vector3DInt8 rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_divisionAssignment__SWIG_0(swigCPtr, Vector3DInt8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar overload passes rhs by value and does not check for a pending native exception.
  /// </summary>
  public Vector3DInt8 multiplicationAssignment(sbyte rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_multiplicationAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vector3DInt8 divisionAssignment(sbyte rhs) {
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_divisionAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The index is forwarded with no range check on the managed side.
  /// </summary>
  public sbyte getElement(uint index) {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_getElement(swigCPtr, index);
    return ret;
  }

  public sbyte getX() {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_getX(swigCPtr);
    return ret;
  }

  public sbyte getY() {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_getY(swigCPtr);
    return ret;
  }

  public sbyte getZ() {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_getZ(swigCPtr);
    return ret;
  }

  public sbyte getW() {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_getW(swigCPtr);
    return ret;
  }

  public void setElement(uint index, sbyte tValue) {
    PolyVoxCorePINVOKE.Vector3DInt8_setElement(swigCPtr, index, tValue);
  }

  public void setElements(sbyte x, sbyte y) {
    PolyVoxCorePINVOKE.Vector3DInt8_setElements__SWIG_0(swigCPtr, x, y);
  }

  public void setElements(sbyte x, sbyte y, sbyte z) {
    PolyVoxCorePINVOKE.Vector3DInt8_setElements__SWIG_1(swigCPtr, x, y, z);
  }

  public void setElements(sbyte x, sbyte y, sbyte z, sbyte w) {
    PolyVoxCorePINVOKE.Vector3DInt8_setElements__SWIG_2(swigCPtr, x, y, z, w);
  }

  public void setX(sbyte tX) {
    PolyVoxCorePINVOKE.Vector3DInt8_setX(swigCPtr, tX);
  }

  public void setY(sbyte tY) {
    PolyVoxCorePINVOKE.Vector3DInt8_setY(swigCPtr, tY);
  }

  public void setZ(sbyte tZ) {
    PolyVoxCorePINVOKE.Vector3DInt8_setZ(swigCPtr, tZ);
  }

  public void setW(sbyte tW) {
    PolyVoxCorePINVOKE.Vector3DInt8_setW(swigCPtr, tW);
  }

  /// <summary>
  /// Both length methods return double even though the components are sbyte, so the result is not
  /// limited to the component range.
  /// </summary>
  public double length() {
    double ret = PolyVoxCorePINVOKE.Vector3DInt8_length(swigCPtr);
    return ret;
  }

  public double lengthSquared() {
    double ret = PolyVoxCorePINVOKE.Vector3DInt8_lengthSquared(swigCPtr);
    return ret;
  }

  public double angleTo(Vector3DInt8 vector) {
    double ret = PolyVoxCorePINVOKE.Vector3DInt8_angleTo(swigCPtr, Vector3DInt8.getCPtr(vector));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DInt8 cross(Vector3DInt8 vector) {
    // With true, cross returns a new native vector owned by this wrapper, unlike the compound
    // operators, so Dispose deletes it.
    Vector3DInt8 ret = new Vector3DInt8(PolyVoxCorePINVOKE.Vector3DInt8_cross(swigCPtr, Vector3DInt8.getCPtr(vector)), true);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dot product comes back as sbyte, so the managed side only sees a value in -128..127.
  /// </summary>
  public sbyte dot(Vector3DInt8 rhs) {
    sbyte ret = PolyVoxCorePINVOKE.Vector3DInt8_dot(swigCPtr, Vector3DInt8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place; nothing is returned.
  /// </summary>
  public void normalise() {
    PolyVoxCorePINVOKE.Vector3DInt8_normalise(swigCPtr);
  }

}

}
