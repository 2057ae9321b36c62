/*
 * Wraps a native volume of MaterialDensityPair44 voxels. Each method forwards to a
 * PolyVoxCorePINVOKE entry point with swigCPtr as the target object. Any native object that comes
 * back is wrapped in a new wrapper that owns it. The public constructors create and own the native
 * volume, and Dispose frees it at most once, whether called directly or by the finalizer. After
 * most calls that take wrapper arguments, a pending native exception is rethrown as a .NET
 * exception.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

public class SimpleVolumeMaterialDensityPair44 : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a native
  /// call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Every public constructor here
  /// passes true.
  /// </summary>
  internal SimpleVolumeMaterialDensityPair44(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(SimpleVolumeMaterialDensityPair44 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SimpleVolumeMaterialDensityPair44() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this makes checking and clearing the handle one step, so a direct Dispose and the
    // finalizer cannot both delete the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_SimpleVolumeMaterialDensityPair44(swigCPtr);
        }
        // A zeroed handle makes a later Dispose skip the delete. A non-owning wrapper drops its
        // pointer here without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the internal constructor with ownership set to true, then rethrows any exception the
  /// native constructor recorded.
  /// </summary>
  public SimpleVolumeMaterialDensityPair44(Region regValid, ushort uBlockSideLength) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterialDensityPair44__SWIG_0(Region.getCPtr(regValid), uBlockSideLength), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SimpleVolumeMaterialDensityPair44(Region regValid) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterialDensityPair44__SWIG_1(Region.getCPtr(regValid)), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other two constructors, this one does not check for a pending native exception
  /// afterwards.
  /// </summary>
  public SimpleVolumeMaterialDensityPair44(int dont_use_this_constructor_1, int dont_use_this_constructor_2, int dont_use_this_constructor_3) : this(PolyVoxCorePINVOKE.new_SimpleVolumeMaterialDensityPair44__SWIG_2(dont_use_this_constructor_1, dont_use_this_constructor_2, dont_use_this_constructor_3), true) {
  }

  public MaterialDensityPair44 getBorderValue() {
    // The returned wrapper owns its native object and deletes it when disposed, so the caller
    // should dispose it.
    MaterialDensityPair44 ret = new MaterialDensityPair44(PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getBorderValue(swigCPtr), true);
    return ret;
  }

  public Region getEnclosingRegion() {
    // The Region is returned as an owning wrapper, like the border value.
    Region ret = new Region(PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getEnclosingRegion(swigCPtr), true);
    return ret;
  }

  public int getWidth() {
    int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getWidth(swigCPtr);
    return ret;
  }

  public int getHeight() {
    int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getHeight(swigCPtr);
    return ret;
  }

  public int getDepth() {
    int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getDepth(swigCPtr);
    return ret;
  }

  public int getLongestSideLength() {
    int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getLongestSideLength(swigCPtr);
    return ret;
  }

  public int getShortestSideLength() {
    int ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getShortestSideLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The length comes back from native code as a float, while the side lengths above are ints.
  /// </summary>
  public float getDiagonalLength() {
    float ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getDiagonalLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the position as three ints and does not check for a pending native exception. The
  /// Vector3DInt32 overload below does check.
  /// </summary>
  public MaterialDensityPair44 getVoxelAt(int uXPos, int uYPos, int uZPos) {
    MaterialDensityPair44 ret = new MaterialDensityPair44(PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getVoxelAt__SWIG_0(swigCPtr, uXPos, uYPos, uZPos), true);
    return ret;
  }

  public MaterialDensityPair44 getVoxelAt(Vector3DInt32 v3dPos) {
    MaterialDensityPair44 ret = new MaterialDensityPair44(PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_getVoxelAt__SWIG_1(swigCPtr, Vector3DInt32.getCPtr(v3dPos)), true);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null tBorder reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setBorderValue(MaterialDensityPair44 tBorder) {
    PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_setBorderValue(swigCPtr, MaterialDensityPair44.getCPtr(tBorder));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool result. If native code recorded an exception, the check throws first
  /// and the bool is never returned.
  /// </summary>
  public bool setVoxelAt(int uXPos, int uYPos, int uZPos, MaterialDensityPair44 tValue) {
    bool ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_setVoxelAt__SWIG_0(swigCPtr, uXPos, uYPos, uZPos, MaterialDensityPair44.getCPtr(tValue));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setVoxelAt(Vector3DInt32 v3dPos, MaterialDensityPair44 tValue) {
    bool ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_setVoxelAt__SWIG_1(swigCPtr, Vector3DInt32.getCPtr(v3dPos), MaterialDensityPair44.getCPtr(tValue));
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateSizeInBytes() {
    uint ret = PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_calculateSizeInBytes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the new region and block side length to the native volume, then rethrows any error it
  /// recorded.
  /// </summary>
  public void resize(Region regValidRegion, ushort uBlockSideLength) {
    PolyVoxCorePINVOKE.SimpleVolumeMaterialDensityPair44_resize(swigCPtr, Region.getCPtr(regValidRegion), uBlockSideLength);
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
