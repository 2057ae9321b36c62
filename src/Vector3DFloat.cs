/*
 * Creates and reads native three-component float vectors. Each getter is one native call that
 * returns the element as it is now, so a wrapper borrowed from a vertex shows later changes to
 * that vertex.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle onto a native vector of float elements, as the mesh vertices hold them.
/// </summary>
public class Vector3DFloat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector3DFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3DFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3DFloat() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Vector3DFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A vector built here is owned by its wrapper and is deleted on Dispose or finalization. Vectors
  /// handed out by a vertex delete nothing, as the vertex tests expect.
  /// </summary>
  public Vector3DFloat(float x, float y, float z) : this(PolyVoxCorePINVOKE.new_Vector3DFloat__SWIG_1(x, y, z), true) {
  }

  public float getX() {
    float ret = PolyVoxCorePINVOKE.Vector3DFloat_getX(swigCPtr);
    return ret;
  }

  public float getY() {
    float ret = PolyVoxCorePINVOKE.Vector3DFloat_getY(swigCPtr);
    return ret;
  }

  public float getZ() {
    float ret = PolyVoxCorePINVOKE.Vector3DFloat_getZ(swigCPtr);
    return ret;
  }

}

}
