/*
 * Exposes a native vector of unsigned bytes, with two to four components, as a disposable managed
 * object whose every method forwards its HandleRef to PolyVoxCorePINVOKE. Ownership decides
 * cleanup: wrappers from the constructors and cross own their native vector and delete it on
 * Dispose. Wrappers returned by assignment and the compound operators only reference native memory
 * and just drop the handle. Methods taking a vector argument throw any exception the native call
 * left pending before returning. After Dispose the handle is zero and the wrapper should not be
 * used again.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

public class Vector3DUint8 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change whether Dispose deletes the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector3DUint8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls receive a vector argument as a raw handle; null becomes a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(Vector3DUint8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3DUint8() {
    // The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
    // native vector when collected.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means the delete below is reached at most once per wrapper.
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Vector3DUint8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every call, including repeats, so finalization is suppressed even after an
      // earlier Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public Vector3DUint8(byte x, byte y) : this(PolyVoxCorePINVOKE.new_Vector3DUint8__SWIG_0(x, y), true) {
  }

  public Vector3DUint8(byte x, byte y, byte z) : this(PolyVoxCorePINVOKE.new_Vector3DUint8__SWIG_1(x, y, z), true) {
  }

  public Vector3DUint8(byte x, byte y, byte z, byte w) : this(PolyVoxCorePINVOKE.new_Vector3DUint8__SWIG_2(x, y, z, w), true) {
  }

  public Vector3DUint8() : this(PolyVoxCorePINVOKE.new_Vector3DUint8__SWIG_3(), true) {
  }

  /// <summary>
  /// Copies the argument into a new owned native vector. The pending check runs after the
  /// constructor chain, so on failure the wrapper already exists but the exception still
  /// propagates.
  /// </summary>
  public Vector3DUint8(Vector3DUint8 vector) : this(PolyVoxCorePINVOKE.new_Vector3DUint8__SWIG_4(Vector3DUint8.getCPtr(vector)), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3DUint8 assignment(Vector3DUint8 rhs) {
    // Returns a non-owning wrapper: disposing it leaves the native vector in place, so it cannot
    // be freed through this object.
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_assignment(swigCPtr, Vector3DUint8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equals(Vector3DUint8 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DUint8_equals(swigCPtr, Vector3DUint8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool lessThan(Vector3DUint8 rhs) {
    bool ret = PolyVoxCorePINVOKE.Vector3DUint8_lessThan(swigCPtr, Vector3DUint8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint8 additionAssignment(Vector3DUint8 rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_additionAssignment(swigCPtr, Vector3DUint8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint8 subtractionAssignment(Vector3DUint8 rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_subtractionAssignment(swigCPtr, Vector3DUint8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint8 multiplicationAssignment(Vector3DUint8 rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_multiplicationAssignment__SWIG_0(swigCPtr, Vector3DUint8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint8 divisionAssignment(Vector3DUint8 rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_divisionAssignment__SWIG_0(swigCPtr, Vector3DUint8.getCPtr(rhs)), false);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar form takes a single byte and, unlike the vector form, has no pending-exception
  /// check.
  /// </summary>
  public Vector3DUint8 multiplicationAssignment(byte rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_multiplicationAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vector3DUint8 divisionAssignment(byte rhs) {
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_divisionAssignment__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchanged; no range is checked on the managed side.
  /// </summary>
  public byte getElement(uint index) {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_getElement(swigCPtr, index);
    return ret;
  }

  public byte getX() {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_getX(swigCPtr);
    return ret;
  }

  public byte getY() {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_getY(swigCPtr);
    return ret;
  }

  public byte getZ() {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_getZ(swigCPtr);
    return ret;
  }

  public byte getW() {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_getW(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes one component by index, with the same unchecked index as getElement.
  /// </summary>
  public void setElement(uint index, byte tValue) {
    PolyVoxCorePINVOKE.Vector3DUint8_setElement(swigCPtr, index, tValue);
  }

  public void setElements(byte x, byte y) {
    PolyVoxCorePINVOKE.Vector3DUint8_setElements__SWIG_0(swigCPtr, x, y);
  }

  public void setElements(byte x, byte y, byte z) {
    PolyVoxCorePINVOKE.Vector3DUint8_setElements__SWIG_1(swigCPtr, x, y, z);
  }

  public void setElements(byte x, byte y, byte z, byte w) {
    PolyVoxCorePINVOKE.Vector3DUint8_setElements__SWIG_2(swigCPtr, x, y, z, w);
  }

  public void setX(byte tX) {
    PolyVoxCorePINVOKE.Vector3DUint8_setX(swigCPtr, tX);
  }

  public void setY(byte tY) {
    PolyVoxCorePINVOKE.Vector3DUint8_setY(swigCPtr, tY);
  }

  public void setZ(byte tZ) {
    PolyVoxCorePINVOKE.Vector3DUint8_setZ(swigCPtr, tZ);
  }

  public void setW(byte tW) {
    PolyVoxCorePINVOKE.Vector3DUint8_setW(swigCPtr, tW);
  }

  /// <summary>
  /// Results are double, so the magnitude is not clamped to the byte range of the components.
  /// </summary>
  public double length() {
    double ret = PolyVoxCorePINVOKE.Vector3DUint8_length(swigCPtr);
    return ret;
  }

  public double lengthSquared() {
    double ret = PolyVoxCorePINVOKE.Vector3DUint8_lengthSquared(swigCPtr);
    return ret;
  }

  public double angleTo(Vector3DUint8 vector) {
    double ret = PolyVoxCorePINVOKE.Vector3DUint8_angleTo(swigCPtr, Vector3DUint8.getCPtr(vector));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3DUint8 cross(Vector3DUint8 vector) {
    // Owned result: unlike the compound operators, the vector returned here is freed when this new
    // wrapper is disposed.
    Vector3DUint8 ret = new Vector3DUint8(PolyVoxCorePINVOKE.Vector3DUint8_cross(swigCPtr, Vector3DUint8.getCPtr(vector)), true);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dot product is returned as byte, so callers see only values 0..255.
  /// </summary>
  public byte dot(Vector3DUint8 rhs) {
    byte ret = PolyVoxCorePINVOKE.Vector3DUint8_dot(swigCPtr, Vector3DUint8.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the stored components in place rather than returning a new vector.
  /// </summary>
  public void normalise() {
    PolyVoxCorePINVOKE.Vector3DUint8_normalise(swigCPtr);
  }
}

}
