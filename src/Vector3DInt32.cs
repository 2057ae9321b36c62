/*
 * Wraps a native integer vector built from three components. The managed side can only construct
 * and dispose it, since this class has no getters, and passes it by handle to Region and volume
 * calls.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle onto a native vector of int elements: a voxel position or a region corner.
/// </summary>
public class Vector3DInt32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector3DInt32(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3DInt32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3DInt32() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Vector3DInt32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new vector is owned by this wrapper, so Dispose or the finalizer deletes it once.
  /// </summary>
  public Vector3DInt32(int x, int y, int z) : this(PolyVoxCorePINVOKE.new_Vector3DInt32__SWIG_1(x, y, z), true) {
  }

}

}
