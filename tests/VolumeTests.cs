/*
 * Checks volumes of two voxel types: reads and writes inside the region, the border value returned
 * and kept outside it, side lengths, storage sizes, resizing, reuse of the enclosing region and
 * rejection of null arguments.
 */
using System;
using PolyVoxCore;
using Xunit;

public class VolumeTests {
  static Region Box(int lx, int ly, int lz, int ux, int uy, int uz) {
    return new Region(new Vector3DInt32(lx, ly, lz), new Vector3DInt32(ux, uy, uz));
  }

  [Fact]
  public void Material8VolumeStoresVoxelsInsideItsRegion() {
    using var volume = new SimpleVolumeMaterial8(Box(-2, 0, 0, 5, 3, 9));
    Assert.Equal(0, volume.getVoxelAt(1, 1, 1).getMaterial());
    Assert.True(volume.setVoxelAt(-2, 3, 9, new Material8(200)));
    Assert.Equal(200, volume.getVoxelAt(new Vector3DInt32(-2, 3, 9)).getMaterial());
    volume.setBorderValue(new Material8(7));
    // Reads outside the region return the border value, here 7 at x = −3, one below the lower
    // corner.
    Assert.Equal(7, volume.getVoxelAt(-3, 0, 0).getMaterial());
    Assert.Equal(7, volume.getBorderValue().getMaterial());
    Assert.False(volume.setVoxelAt(new Vector3DInt32(6, 0, 0), new Material8(1)));
    Assert.Equal(7, volume.getVoxelAt(6, 0, 0).getMaterial());
    // Bounds are inclusive, so the width is 5 − (−2) + 1 = 8, the height is 3 + 1 = 4 and the
    // depth is 9 + 1 = 10. The diagonal is the square root of the sum of the squared sides.
    Assert.Equal(new[] { 8, 4, 10, 10, 4 }, new[] { volume.getWidth(), volume.getHeight(), volume.getDepth(), volume.getLongestSideLength(), volume.getShortestSideLength() });
    Assert.Equal((float)Math.Sqrt(64 + 16 + 100), volume.getDiagonalLength(), 4);
  }

  [Fact]
  public void MaterialDensityPairVolumeStoresVoxelsInsideItsRegion() {
    using var volume = new SimpleVolumeMaterialDensityPair44(Box(0, 0, 0, 3, 3, 3), 4);
    Assert.True(volume.getVoxelAt(2, 2, 2).equals(new MaterialDensityPair44()));
    Assert.True(volume.setVoxelAt(3, 0, 1, new MaterialDensityPair44(2, 12)));
    MaterialDensityPair44 voxel = volume.getVoxelAt(3, 0, 1);
    Assert.Equal(new byte[] { 2, 12 }, new[] { voxel.getMaterial(), voxel.getDensity() });
    Assert.True(volume.getVoxelAt(4, 0, 1).equals(volume.getBorderValue()));
    Assert.False(volume.setVoxelAt(new Vector3DInt32(0, -1, 0), voxel));
    Assert.Equal(4, volume.getWidth());
    // A 4 × 4 × 4 region with 4 as the second argument takes 64 bytes, which is one byte per
    // voxel.
    Assert.Equal(64u, volume.calculateSizeInBytes());
  }

  [Fact]
  public void StorageIsRoundedUpToWholeBlocks() {
    using var volume = new SimpleVolumeMaterial8(Box(0, 0, 0, 9, 7, 0), 8);
    // Sides of 10, 8 and 1 become 16, 8 and 8 when rounded up to multiples of 8, giving 1024
    // bytes. With the second argument left out, a single voxel takes 32³ bytes.
    Assert.Equal(16u * 8 * 8, volume.calculateSizeInBytes());
    Assert.Equal(32u * 32 * 32, new SimpleVolumeMaterialDensityPair44(Box(0, 0, 0, 0, 0, 0)).calculateSizeInBytes());
    using var sized = new SimpleVolumeMaterial8(3, 4, 5);
    Assert.Equal(new[] { 3, 4, 5 }, new[] { sized.getWidth(), sized.getHeight(), sized.getDepth() });
    Assert.True(sized.setVoxelAt(0, 0, 0, new Material8(1)));
    // When the volume is given as three lengths, valid x runs from 0 to 2, so x = 3 is rejected.
    Assert.False(sized.setVoxelAt(3, 0, 0, new Material8(1)));
  }

  [Fact]
  public void ResizeCoversTheNewRegionWithNewVoxels() {
    using var volume = new SimpleVolumeMaterialDensityPair44(Box(0, 0, 0, 7, 7, 7), 8);
    volume.setVoxelAt(1, 1, 1, new MaterialDensityPair44(3, 9));
    volume.resize(Box(0, 0, 0, 15, 1, 1), 2);
    // Resizing discards the old contents, so the voxel set at (1,1,1) reads back with density 0.
    Assert.Equal(0, volume.getVoxelAt(1, 1, 1).getDensity());
    Assert.Equal(16, volume.getWidth());
    // A volume of 16 × 2 × 2, where every side is already a multiple of 2, gives 64 bytes.
    Assert.Equal(16u * 2 * 2, volume.calculateSizeInBytes());
    Assert.True(volume.setVoxelAt(15, 1, 1, new MaterialDensityPair44(3, 9)));
    Assert.False(volume.setVoxelAt(1, 2, 1, new MaterialDensityPair44(3, 9)));
  }

  [Fact]
  public void EnclosingRegionCanBeHandedBack() {
    using var volume = new SimpleVolumeMaterial8(Box(1, 2, 3, 4, 6, 8));
    using var copy = new SimpleVolumeMaterial8(volume.getEnclosingRegion(), 4);
    // Bounds from (1,2,3) to (4,6,8) give sides of 4, 5 and 6, and the copy keeps the same lower
    // corner.
    Assert.Equal(new[] { 4, 5, 6 }, new[] { copy.getWidth(), copy.getHeight(), copy.getDepth() });
    Assert.True(copy.setVoxelAt(1, 2, 3, new Material8(1)));
    Assert.False(copy.setVoxelAt(0, 2, 3, new Material8(1)));
    volume.resize(Box(0, 0, 0, 0, 0, 0), 1);
    copy.resize(volume.getEnclosingRegion(), 1);
    Assert.Equal(1, copy.getLongestSideLength());
  }

  [Fact]
  public void NullArgumentsThrow() {
    using var volume = new SimpleVolumeMaterialDensityPair44(Box(0, 0, 0, 1, 1, 1));
    Assert.Throws<ArgumentNullException>(() => new SimpleVolumeMaterial8(null));
    Assert.Throws<ArgumentNullException>(() => new Region(null, new Vector3DInt32(1, 1, 1)));
    Assert.Throws<ArgumentNullException>(() => volume.getVoxelAt(null));
    Assert.Throws<ArgumentNullException>(() => volume.setVoxelAt(0, 0, 0, null));
    Assert.Throws<ArgumentNullException>(() => volume.setBorderValue(null));
    Assert.Throws<ArgumentNullException>(() => volume.resize(null, 8));
    // A width of 2 shows that the rejected resize left the volume as it was.
    Assert.Equal(2, volume.getWidth());
  }
}
