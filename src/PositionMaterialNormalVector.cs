/*
 * Wraps a native vertex list so that managed code can count it and walk it with foreach. Each
 * element comes back as a new PositionMaterialNormal that points into the list and does not free
 * it.
 */
namespace PolyVoxCore {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of mesh vertices. The vertices it yields borrow its memory.
/// </summary>
public class PositionMaterialNormalVector : IDisposable, IEnumerable<PositionMaterialNormal> {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this wrapper must delete the native list. Dispose clears it before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositionMaterialNormalVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositionMaterialNormalVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositionMaterialNormalVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_PositionMaterialNormalVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      int ret = PolyVoxCorePINVOKE.PositionMaterialNormalVector_size(swigCPtr);
      return ret;
    }
  }

  public IEnumerator<PositionMaterialNormal> GetEnumerator() {
    // Count is read again on every step, which costs one native call per element. The index runs
    // from 0 to Count − 1.
    for (int i = 0; i < Count; i++) {
      yield return new PositionMaterialNormal(PolyVoxCorePINVOKE.PositionMaterialNormalVector_getitem(swigCPtr, i), false);
    }
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
