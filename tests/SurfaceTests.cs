/*
 * Checks surface extraction end to end: small volumes with a few solid voxels are extracted over a
 * cube region, and the resulting counts, normals, winding and material are inspected. Batch parts
 * are then checked for drawable content with and without a graphics device, and for covering
 * pixels when drawn.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PolyVoxCore;
using PolyXNAx;
using Xunit;

public class SurfaceTests {
  /// <summary>
  /// Both helpers use one bound for all three axes. Listed voxels get material 3 and density 8,
  /// which is above the threshold of 7, and the rest keep the default pair with density 0.
  /// </summary>
  static SimpleVolumeMaterialDensityPair44 VolumeWithSolid(int lower, int upper, params int[][] solid) {
    var volume = new SimpleVolumeMaterialDensityPair44(new Region(new Vector3DInt32(lower, lower, lower), new Vector3DInt32(upper, upper, upper)));
    foreach (int[] p in solid) volume.setVoxelAt(p[0], p[1], p[2], new MaterialDensityPair44(3, 8));
    return volume;
  }

  static SurfaceMeshPositionMaterialNormal Extract(SimpleVolumeMaterialDensityPair44 volume, int lower, int upper) {
    var mesh = new SurfaceMeshPositionMaterialNormal();
    var region = new Region(new Vector3DInt32(lower, lower, lower), new Vector3DInt32(upper, upper, upper));
    new SurfaceExtractorSimpleVolumeMaterialDensityPair44(volume, region, mesh).execute();
    return mesh;
  }

  static Vector3 ToVector3(Vector3DFloat v) {
    return new Vector3(v.getX(), v.getY(), v.getZ());
  }

  [Fact]
  public void LoneVoxelGivesSixOutwardQuadsWoundClockwiseFromOutside() {
    using var volume = VolumeWithSolid(0, 4, new[] { 2, 2, 2 });
    // Vertex positions are measured from the region's lower corner, so voxel (2,2,2) is centred at
    // (1,1,1). Its six faces give 6 × 4 = 24 vertices and 6 × 2 × 3 = 36 indices.
    using var mesh = Extract(volume, 1, 3);
    PositionMaterialNormal[] vertices = mesh.getVertices().ToArray();
    uint[] indices = mesh.getIndices().ToArray();
    Assert.Equal(24, vertices.Length);
    Assert.Equal(36, indices.Length);
    var centre = new Vector3(1, 1, 1);
    foreach (PositionMaterialNormal v in vertices) {
      Vector3 offset = ToVector3(v.getPosition()) - centre;
      // An offset of ±0.5 per axis dotted with a unit axis normal gives +0.5 only when the normal
      // points outward.
      Assert.Equal(0.5f, Vector3.Dot(offset, ToVector3(v.getNormal())));
      Assert.Equal(new Vector3(0.5f), new Vector3(System.Math.Abs(offset.X), System.Math.Abs(offset.Y), System.Math.Abs(offset.Z)));
      Assert.Equal(3f, v.getMaterial());
    }
    Assert.Equal(6, vertices.Select(v => ToVector3(v.getNormal())).Distinct().Count());
    for (int i = 0; i < indices.Length; i += 3) {
      Vector3 a = ToVector3(vertices[indices[i]].getPosition()), b = ToVector3(vertices[indices[i + 1]].getPosition()), c = ToVector3(vertices[indices[i + 2]].getPosition());
      // By the right-hand rule, a negative value means the corners run clockwise when seen from
      // the side the normal faces.
      Assert.True(Vector3.Dot(Vector3.Cross(b - a, c - a), ToVector3(vertices[indices[i]].getNormal())) < 0);
    }

    // Density 7 equals the threshold and counts as empty, so re-extracting into the same mesh must
    // leave no vertices rather than the 24 from before.
    volume.setVoxelAt(2, 2, 2, new MaterialDensityPair44(3, 7));
    new SurfaceExtractorSimpleVolumeMaterialDensityPair44(volume, volume.getEnclosingRegion(), mesh).execute();
    Assert.Equal(0, mesh.getVertices().Count);
  }

  [Fact]
  public void FacesBetweenSolidVoxelsAreLeftOut() {
    using var volume = VolumeWithSolid(0, 3, new[] { 1, 1, 1 }, new[] { 2, 1, 1 }, new[] { 3, 1, 1 });
    using var mesh = Extract(volume, 0, 2);
    // Region 0..2 holds voxels x=1 and x=2. Their 12 faces, less the two they share and less the
    // +x face of x=2 (which touches the solid x=3 just outside the region), leave 9 quads, giving
    // 36 vertices and 54 indices.
    Assert.Equal(36, mesh.getVertices().Count);
    Assert.Equal(54, mesh.getIndices().Count);
    Assert.DoesNotContain(mesh.getVertices(), v => v.getNormal().getX() == 1);

    volume.setBorderValue(new MaterialDensityPair44(0, 15));
    using var edge = Extract(volume, 1, 3);
    // With a solid border and region 1..3, all three voxels are inside. Their 18 faces, minus 4
    // shared, minus the +x face against the border at x=4, leave 13 quads and 52 vertices.
    Assert.Equal(52, edge.getVertices().Count);
    Assert.DoesNotContain(edge.getVertices(), v => v.getNormal().getX() == 1);
  }

  [Fact]
  public void CalculateWithoutADeviceMakesNoContent() {
    using var volume = VolumeWithSolid(0, 7, new[] { 2, 2, 2 });
    var part = new PolyVoxBatchPart(Vector3.Zero, 7);
    part.calculate(volume, null);
    Assert.False(part.needDraw(new BoundingFrustum(Matrix.CreateOrthographic(1000, 1000, -1000, 1000))));
  }

  [Fact]
  public void CalculatedChunkIsDrawnWhereTheFrustumSeesIt() {
    using var game = new Game();
    ((IGraphicsDeviceManager)new GraphicsDeviceManager(game)).CreateDevice();
    GraphicsDevice device = game.GraphicsDevice;
    using var volume = VolumeWithSolid(0, 15, new[] { 2, 2, 2 }, new[] { 3, 2, 2 }, new[] { 2, 3, 2 }, new[] { 2, 2, 3 });
    var part = new PolyVoxBatchPart(Vector3.Zero, 8);
    part.calculate(volume, device);
    var empty = new PolyVoxBatchPart(new Vector3(8, 8, 8), 7);
    empty.calculate(volume, device);

    // Eye and target are shifted by the same vector, so the view looks along (3,3,3) − (9,8,11) =
    // (−6,−5,−8). The away frustum looks the opposite way from the same eye.
    Vector3 eye = new Vector3(9, 8, 11) - new Vector3(375), target = new Vector3(3) - new Vector3(375);
    Matrix view = Matrix.CreateLookAt(eye, target, Vector3.Up);
    Matrix projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, 1, 0.1f, 100);
    var frustum = new BoundingFrustum(view * projection);
    var away = new BoundingFrustum(Matrix.CreateLookAt(eye, 2 * eye - target, Vector3.Up) * projection);
    Assert.True(part.needDraw(frustum));
    Assert.False(part.needDraw(away));
    Assert.False(empty.needDraw(new BoundingFrustum(Matrix.CreateOrthographic(1000, 1000, -1000, 1000))));

    using var picture = new RenderTarget2D(device, 64, 64, false, SurfaceFormat.Color, DepthFormat.Depth24);
    using var effect = new BasicEffect(device) { View = view, Projection = projection };
    effect.EnableDefaultLighting();
    device.SetRenderTarget(picture);
    device.Clear(Color.Black);
    part.Draw(device, frustum, effect);
    device.SetRenderTarget(null);
    var pixels = new Color[64 * 64];
    picture.GetData(pixels);
    // More than 100 of the 4096 pixels must differ from the black clear colour.
    Assert.True(pixels.Count(p => p != Color.Black) > 100);
  }
}
