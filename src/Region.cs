/*
 * Holds a native box, built from two corner vectors, that volumes and surface extractors take as
 * their bounds.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Box of voxel positions from the lower corner to the upper corner, both included.
/// </summary>
public class Region : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Region(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Region becomes a zero handle here rather than an exception. The native call that
  /// receives the handle decides what happens, and the volume tests expect ArgumentNullException.
  /// </summary>
  internal static HandleRef getCPtr(Region obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Region() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Region(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Region(Vector3DInt32 lowerCorner, Vector3DInt32 upperCorner) : this(PolyVoxCorePINVOKE.new_Region(Vector3DInt32.getCPtr(lowerCorner), Vector3DInt32.getCPtr(upperCorner)), true) {
    // Errors raised on the native side while building are held as pending and are rethrown here as
    // managed exceptions, for example when a corner is null.
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
