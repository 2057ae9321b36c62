/*
 * Wraps a native material and density pair behind a pointer held in a HandleRef, and forwards
 * every accessor and comparison to static calls on PolyVoxCorePINVOKE. The public constructors
 * create a native object that the wrapper owns. Dispose, called directly or by the finalizer,
 * deletes that object once and zeroes the handle, after which the wrapper must not be used.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

public class MaterialDensityPair44 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built with false only drop their
  /// handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal MaterialDensityPair44(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MaterialDensityPair44 obj) {
    // A null wrapper reaches native calls as a zero pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialDensityPair44() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose never deletes the same
          // native object twice.
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_MaterialDensityPair44(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MaterialDensityPair44() : this(PolyVoxCorePINVOKE.new_MaterialDensityPair44__SWIG_0(), true) {
  }

  public MaterialDensityPair44(byte uMaterial, byte uDensity) : this(PolyVoxCorePINVOKE.new_MaterialDensityPair44__SWIG_1(uMaterial, uDensity), true) {
  }

  public bool equals(MaterialDensityPair44 rhs) {
    bool ret = PolyVoxCorePINVOKE.MaterialDensityPair44_equals(swigCPtr, MaterialDensityPair44.getCPtr(rhs));
    // If the native call left an exception pending, it is thrown here and ret is discarded.
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqualTo(MaterialDensityPair44 rhs) {
    bool ret = PolyVoxCorePINVOKE.MaterialDensityPair44_notEqualTo(swigCPtr, MaterialDensityPair44.getCPtr(rhs));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getDensity() {
    byte ret = PolyVoxCorePINVOKE.MaterialDensityPair44_getDensity(swigCPtr);
    return ret;
  }

  public byte getMaterial() {
    byte ret = PolyVoxCorePINVOKE.MaterialDensityPair44_getMaterial(swigCPtr);
    return ret;
  }

  public void setDensity(byte uDensity) {
    PolyVoxCorePINVOKE.MaterialDensityPair44_setDensity(swigCPtr, uDensity);
  }

  public void setMaterial(byte uMaterial) {
    PolyVoxCorePINVOKE.MaterialDensityPair44_setMaterial(swigCPtr, uMaterial);
  }

  /// <summary>
  /// Static: the bounds and threshold come from the native type and need no instance.
  /// </summary>
  public static byte getMaxDensity() {
    byte ret = PolyVoxCorePINVOKE.MaterialDensityPair44_getMaxDensity();
    return ret;
  }

  public static byte getMinDensity() {
    byte ret = PolyVoxCorePINVOKE.MaterialDensityPair44_getMinDensity();
    return ret;
  }

  public static byte getThreshold() {
    byte ret = PolyVoxCorePINVOKE.MaterialDensityPair44_getThreshold();
    return ret;
  }

}

}
