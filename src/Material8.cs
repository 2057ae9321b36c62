/*
 * Wraps a native voxel value holding one material byte. The public constructor creates the value
 * and owns it; Dispose, and the finalizer through it, deletes only an owned value and then zeroes
 * the handle.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle onto a native voxel value holding one material byte.
/// </summary>
public class Material8 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Material8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Material8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Material8() {
    Dispose();
  }

  /// <summary>
  /// The lock lets concurrent calls delete at most once. Because swigCMemOwn and the handle are
  /// cleared, later calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Material8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Material8(byte material) : this(PolyVoxCorePINVOKE.new_Material8(material), true) {
  }

  public byte getMaterial() {
    byte ret = PolyVoxCorePINVOKE.Material8_getMaterial(swigCPtr);
    return ret;
  }

}

}
