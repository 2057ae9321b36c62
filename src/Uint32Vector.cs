/*
 * Exposes a native list of unsigned 32-bit values to foreach and LINQ, reading its size and one
 * element per step through native calls. The values come back as plain uint copies, so nothing it
 * yields points into the list.
 */
namespace PolyVoxCore {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of mesh indices.
/// </summary>
public class Uint32Vector : IDisposable, IEnumerable<uint> {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is set only for a list this wrapper must free. Lists obtained from a mesh arrive with it
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Uint32Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Uint32Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Uint32Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_Uint32Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      int ret = PolyVoxCorePINVOKE.Uint32Vector_size(swigCPtr);
      return ret;
    }
  }

  public IEnumerator<uint> GetEnumerator() {
    // Because Count is read again on each step, the loop stops at the list's size at that moment.
    for (int i = 0; i < Count; i++) {
      yield return PolyVoxCorePINVOKE.Uint32Vector_getitem(swigCPtr, i);
    }
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
