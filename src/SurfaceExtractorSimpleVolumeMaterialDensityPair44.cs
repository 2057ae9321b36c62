/*
 * Binds a volume, a region and an output mesh into one native extractor, and execute then writes
 * the surface of that region into the mesh. Construction only stores the inputs, and no mesh data
 * appears until execute is called.
 */
namespace PolyVoxCore {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extracts the surface of the solid voxels of a region of a volume into a mesh. It keeps the volume
/// and the mesh it is given, which must outlive it.
/// </summary>
public class SurfaceExtractorSimpleVolumeMaterialDensityPair44 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurfaceExtractorSimpleVolumeMaterialDensityPair44(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurfaceExtractorSimpleVolumeMaterialDensityPair44 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurfaceExtractorSimpleVolumeMaterialDensityPair44() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PolyVoxCorePINVOKE.delete_SurfaceExtractorSimpleVolumeMaterialDensityPair44(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// getCPtr turns each null argument into a zero handle. Any failure the native constructor
  /// reports is rethrown from the pending-exception slot before this constructor returns.
  /// </summary>
  public SurfaceExtractorSimpleVolumeMaterialDensityPair44(SimpleVolumeMaterialDensityPair44 volData, Region region, SurfaceMeshPositionMaterialNormal result) : this(PolyVoxCorePINVOKE.new_SurfaceExtractorSimpleVolumeMaterialDensityPair44(SimpleVolumeMaterialDensityPair44.getCPtr(volData), Region.getCPtr(region), SurfaceMeshPositionMaterialNormal.getCPtr(result)), true) {
    if (PolyVoxCorePINVOKE.SWIGPendingException.Pending) throw PolyVoxCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the extraction into the mesh given at construction. The surface tests expect a later
  /// extraction into the same mesh to replace its earlier contents, not add to them.
  /// </summary>
  public void execute() {
    PolyVoxCorePINVOKE.SurfaceExtractorSimpleVolumeMaterialDensityPair44_execute(swigCPtr);
  }

}

}
