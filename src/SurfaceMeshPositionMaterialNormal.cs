/*
 * Owns a native mesh that starts empty and is filled by a surface extractor. getVertices and
 * getIndices hand back list wrappers that read the mesh in place.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native mesh that a surface extractor fills. The vertex and index collections it returns borrow
/// the mesh's own memory.
/// </summary>
public class SurfaceMeshPositionMaterialNormal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurfaceMeshPositionMaterialNormal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurfaceMeshPositionMaterialNormal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurfaceMeshPositionMaterialNormal() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_SurfaceMeshPositionMaterialNormal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The wrapper made by this constructor owns the new mesh and deletes it on Dispose or
  /// finalization.
  /// </summary>
  public SurfaceMeshPositionMaterialNormal() : this(PolyVoxCorePINVOKE.new_SurfaceMeshPositionMaterialNormal(), true) {
  }

  public PositionMaterialNormalVector getVertices() {
    // Passing false means that disposing the returned list never frees the mesh's vertices. For
    // the same reason, the list is only usable while this mesh is alive.
    PositionMaterialNormalVector ret = new PositionMaterialNormalVector(PolyVoxCorePINVOKE.SurfaceMeshPositionMaterialNormal_getVertices(swigCPtr), false);
    return ret;
  }

  public Uint32Vector getIndices() {
    // Each run of three consecutive indices names one triangle's corners in the list from
    // getVertices, which is how the surface tests read them.
    Uint32Vector ret = new Uint32Vector(PolyVoxCorePINVOKE.SurfaceMeshPositionMaterialNormal_getIndices(swigCPtr), false);
    return ret;
  }

}

}
