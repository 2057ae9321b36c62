/*
 * Wraps a native vector of ushort components that can hold up to four elements: x, y, z and w.
 * Construction, component access, comparison, arithmetic and geometry all forward to
 * PolyVoxCorePINVOKE through swigCPtr. Constructors and cross return wrappers that own their
 * native object and delete it on Dispose. The compound-assignment methods return non-owning
 * wrappers, whose Dispose only clears the handle. Calls that take another vector rethrow any
 * exception recorded by native code, while calls that take only scalars do not check.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

public class Vector3DUint16 : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// any native call that uses the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only zeroes the handle and never deletes the native vector. Wrappers
  /// returned by the assignment-style methods are created this way.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector3DUint16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null argument becomes a null pointer on the native side.
  /// </summary>
  internal static HandleRef getCPtr(Vector3DUint16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called.
  /// </summary>
  ~Vector3DUint16() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both deleting the native object.
    // Because swigCMemOwn is cleared first, the delete runs once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Vector3DUint16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The 2-, 3- and 4-argument constructors each call a separate native constructor. None of them
  /// checks for a pending native exception.
  /// </summary>
  public Vector3DUint16(ushort x, ushort y) : this(PolyVoxCorePINVOKE.new_Vector3DUint16__SWIG_0(x, y), true) {
  }

  public Vector3DUint16(ushort x, ushort y, ushort z) : this(PolyVoxCorePINVOKE.new_Vector3DUint16__SWIG_1(x, y, z), true) {
  }

  public Vector3DUint16(ushort x, ushort y, ushort z, ushort w) : this(PolyVoxCorePINVOKE.new_Vector3DUint16__SWIG_2(x, y, z, w), true) {
  }

  public Vector3DUint16() : this(PolyVoxCorePINVOKE.new_Vector3DUint16__SWIG_3(), true) {
  }

  /// <summary>
  /// Copy constructor. A null vector is passed to native code as a zero handle, and any error
  /// native code records is rethrown.
  /// </summary>
  public Vector3DUint16(Vector3DUint16 vector) : this(PolyVoxCorePINVOKE.new_Vector3DUint16__SWIG_4(Vector3DUint16.getCPtr(vector)), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3DUint16 assignment(Vector3DUint16 rhs) {
    // Ownership is false, so disposing the returned wrapper deletes nothing. It stays usable only
    // while the native object it points to exists.
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_assignment(swigCPtr, Vector3DUint16.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate method from Object.Equals and ==, which this class does not override. Those still
  /// compare managed references, while this compares through native code.
  /// </summary>
  public bool equals(Vector3DUint16 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DUint16_equals(swigCPtr, Vector3DUint16.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided by native code; nothing here defines it.
  /// </summary>
  public bool lessThan(Vector3DUint16 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DUint16_lessThan(swigCPtr, Vector3DUint16.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint16 additionAssignment(Vector3DUint16 rhs) {
    // Like assignment, this returns a non-owning wrapper.
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_additionAssignment(swigCPtr, Vector3DUint16.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint16 subtractionAssignment(Vector3DUint16 rhs) {
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_subtractionAssignment(swigCPtr, Vector3DUint16.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint16 multiplicationAssignment(Vector3DUint16 rhs) {
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_multiplicationAssignment__SWIG_0(swigCPtr, Vector3DUint16.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint16 divisionAssignment(Vector3DUint16 rhs) {
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_divisionAssignment__SWIG_0(swigCPtr, Vector3DUint16.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar overloads skip the pending-exception check that the vector overloads perform.
  /// </summary>
  public Vector3DUint16 multiplicationAssignment(ushort rhs) {
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_multiplicationAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vector3DUint16 divisionAssignment(ushort rhs) {
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_divisionAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The index goes to native code as given. There is no range check on the managed side.
  /// </summary>
  public ushort getElement(uint index) {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_getElement(swigCPtr, index);
    return ret;
  }

  public ushort getX() {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_getX(swigCPtr);
    return ret;
  }

  public ushort getY() {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_getY(swigCPtr);
    return ret;
  }

  public ushort getZ() {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_getZ(swigCPtr);
    return ret;
  }

  public ushort getW() {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_getW(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like getElement, the index is not checked here before the native call.
  /// </summary>
  public void setElement(uint index, ushort tValue) {
    PolyVoxCorePINVOKE.Vector3DUint16_setElement(swigCPtr, index, tValue);
  }

  /// <summary>
  /// The three setElements overloads set 2, 3 or 4 components in one native call.
  /// </summary>
  public void setElements(ushort x, ushort y) {
    PolyVoxCorePINVOKE.Vector3DUint16_setElements__SWIG_0(swigCPtr, x, y);
  }

  public void setElements(ushort x, ushort y, ushort z) {
    PolyVoxCorePINVOKE.Vector3DUint16_setElements__SWIG_1(swigCPtr, x, y, z);
  }

  public void setElements(ushort x, ushort y, ushort z, ushort w) {
    PolyVoxCorePINVOKE.Vector3DUint16_setElements__SWIG_2(swigCPtr, x, y, z, w);
  }

  public void setX(ushort tX) {
    PolyVoxCorePINVOKE.Vector3DUint16_setX(swigCPtr, tX);
  }

  public void setY(ushort tY) {
    PolyVoxCorePINVOKE.Vector3DUint16_setY(swigCPtr, tY);
  }

  public void setZ(ushort tZ) {
    PolyVoxCorePINVOKE.Vector3DUint16_setZ(swigCPtr, tZ);
  }

  public void setW(ushort tW) {
    PolyVoxCorePINVOKE.Vector3DUint16_setW(swigCPtr, tW);
  }

  /// <summary>
  /// Both length and lengthSquared return double even though the components are ushort.
  /// </summary>
  public double length() {
    double ret = PolyVoxCorePINVOKE.Vector3DUint16_length(swigCPtr);
    return ret;
  }

  public double lengthSquared() {
    double ret = PolyVoxCorePINVOKE.Vector3DUint16_lengthSquared(swigCPtr);
    return ret;
  }

  public double angleTo(Vector3DUint16 vector) {
    double ret = PolyVoxCorePINVOKE.Vector3DUint16_angleTo(swigCPtr, Vector3DUint16.getCPtr(vector));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint16 cross(Vector3DUint16 vector) {
    // Unlike the assignment methods, this wrapper owns the new native vector, so the caller should
    // dispose it.
    Vector3DUint16 ret = new Vector3DUint16(PolyVoxCorePINVOKE.Vector3DUint16_cross(swigCPtr, Vector3DUint16.getCPtr(vector)), true);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result comes back as a ushort, the same type as the components.
  /// </summary>
  public ushort dot(Vector3DUint16 rhs) {
    ushort ret = PolyVoxCorePINVOKE.Vector3DUint16_dot(swigCPtr, Vector3DUint16.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this native vector in place and returns nothing.
  /// </summary>
  public void normalise() {
    PolyVoxCorePINVOKE.Vector3DUint16_normalise(swigCPtr);
  }

}

}
