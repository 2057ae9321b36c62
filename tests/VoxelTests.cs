/*
 * Checks the voxel and vertex value types: four-bit material and density storage, density limits,
 * equality, vertices that copy their inputs and return live views, LOD index records,
 * null-argument handling and repeated disposal.
 */
using System;
using PolyVoxCore;
using Xunit;

public class VoxelTests {
  [Fact]
  public void MaterialDensityPairKeepsFourBitsEach() {
    using var pair = new MaterialDensityPair44();
    Assert.Equal(0, pair.getMaterial());
    Assert.Equal(0, pair.getDensity());
    pair.setMaterial(15);
    pair.setDensity(18);
    Assert.Equal(15, pair.getMaterial());
    // Only the low four bits are kept: 18 is 10010 in binary, which keeps 0010, that is 2.
    Assert.Equal(2, pair.getDensity());
    Assert.Equal(0, MaterialDensityPair44.getMinDensity());
    Assert.Equal(15, MaterialDensityPair44.getMaxDensity());
    Assert.Equal(7, MaterialDensityPair44.getThreshold());

    Assert.True(pair.equals(new MaterialDensityPair44(15, 2)));
    // 31 and 34 mask to 15 and 2, so the pair built from them equals this one.
    Assert.False(pair.notEqualTo(new MaterialDensityPair44(31, 34)));
    Assert.True(pair.notEqualTo(new MaterialDensityPair44(15, 3)));
    Assert.False(pair.equals(new MaterialDensityPair44(14, 2)));
  }

  [Fact]
  public void VerticesCopyWhatTheyAreGivenAndLendTheirVectors() {
    using var plain = new PositionMaterial();
    Assert.Equal(0f, plain.getPosition().getX());
    using var position = new Vector3DFloat(1, 2, 3);
    using var vertex = new PositionMaterialNormal(position, new Vector3DFloat(0, 0, 1), 5);
    Vector3DFloat seen = vertex.getPosition();
    // The vertex holds its own copy, so disposing the vector passed in does not change what seen
    // reads.
    position.Dispose();
    Assert.Equal(2f, seen.getY());
    Assert.Equal(1f, vertex.normal.getZ());
    Assert.Equal(5f, vertex.material);

    vertex.setPosition(new Vector3DFloat(4, 5, 6));
    vertex.normal = new Vector3DFloat(0, 1, 0);
    vertex.setMaterial(9);
    // seen was taken before setPosition and now reads 4, so it views the vertex's storage rather
    // than a snapshot.
    Assert.Equal(4f, seen.getX());
    Assert.Equal(1f, vertex.getNormal().getY());
    Assert.Equal(9f, vertex.getMaterial());
    Assert.Equal(0f, new PositionMaterialNormal(new Vector3DFloat(1, 1, 1), 2).getNormal().getX());
  }

  [Fact]
  public void LodRecordHoldsItsIndices() {
    using var record = new LodRecord();
    Assert.Equal(0, record.beginIndex);
    Assert.Equal(0, record.endIndex);
    record.beginIndex = 3;
    record.endIndex = 9;
    Assert.Equal(3, record.beginIndex);
    Assert.Equal(9, record.endIndex);
  }

  [Fact]
  public void NullWrapperArgumentThrowsAndChangesNothing() {
    using var v = new Vector3DUint8(1, 2, 3);
    Assert.Throws<ArgumentNullException>(() => v.equals(null));
    Assert.Throws<ArgumentNullException>(() => v.additionAssignment(null));
    Assert.Throws<ArgumentNullException>(() => new Vector3DUint8(null));
    Assert.True(v.equals(new Vector3DUint8(1, 2, 3)));
    Assert.Throws<ArgumentNullException>(() => new MaterialDensityPair44().notEqualTo(null));

    using var vertex = new PositionMaterialNormal(new Vector3DFloat(1, 2, 3), 4);
    Assert.Throws<ArgumentNullException>(() => vertex.setPosition(null));
    Assert.Throws<ArgumentNullException>(() => vertex.setNormal(null));
    Assert.Throws<ArgumentNullException>(() => new PositionMaterial(null, 1));
    vertex.position = null;
    // Assigning null through the position property throws nothing and leaves the old position
    // (1,2,3) in place.
    Assert.Equal(1f, vertex.getPosition().getX());
    Assert.False(new Vector3DUint8(1, 2, 3).lessThan(v));
  }

  [Fact]
  public void DisposeDeletesOnceAndBorrowedWrappersDeleteNothing() {
    var vertex = new PositionMaterialNormal(new Vector3DFloat(1, 2, 3), 4);
    Vector3DFloat position = vertex.getPosition();
    position.Dispose();
    position.Dispose();
    Assert.Equal(2f, vertex.getPosition().getY());
    vertex.Dispose();
    vertex.Dispose();
    // Forcing a collection and waiting runs any pending finalizers within this test. The vertex
    // and its borrowed position were taken off the finalizer queue by their first Dispose.
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }
}
