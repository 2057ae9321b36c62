using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PolyVoxCore;
using PolyXNAx;

/// <summary>
/// Fills a volume with a ball in three layers of material, makes a PolyVoxBatchPart for each cubic
/// chunk of it, and draws the chunks that the camera sees.
/// </summary>
class Example : Game {
  const int VolumeSide = 32, ChunkSide = 16;

  readonly List<PolyVoxBatchPart> parts = new List<PolyVoxBatchPart>();
  SimpleVolumeMaterialDensityPair44 volume;
  BasicEffect effect;
  BoundingFrustum frustum;

  Example() {
    new GraphicsDeviceManager(this);
  }

  protected override void LoadContent() {
    volume = new SimpleVolumeMaterialDensityPair44(new Region(new Vector3DInt32(0, 0, 0), new Vector3DInt32(VolumeSide - 1, VolumeSide - 1, VolumeSide - 1)));
    var centre = new Vector3(VolumeSide / 2f);
    for (int z = 0; z < VolumeSide; z++)
      for (int y = 0; y < VolumeSide; y++)
        for (int x = 0; x < VolumeSide; x++)
          if (Vector3.Distance(new Vector3(x, y, z), centre) < 12)
            volume.setVoxelAt(x, y, z, new MaterialDensityPair44((byte)(1 + 3 * y / VolumeSide), MaterialDensityPair44.getMaxDensity()));

    for (int z = 0; z < VolumeSide; z += ChunkSide)
      for (int y = 0; y < VolumeSide; y += ChunkSide)
        for (int x = 0; x < VolumeSide; x += ChunkSide) {
          var part = new PolyVoxBatchPart(new Vector3(x, y, z), ChunkSide);
          part.calculate(volume, GraphicsDevice);
          parts.Add(part);
        }

    // The parts draw 375 lower on each axis than they stand in the volume.
    Vector3 target = centre - new Vector3(375);
    effect = new BasicEffect(GraphicsDevice) {
      View = Matrix.CreateLookAt(target + new Vector3(30, 25, 40), target, Vector3.Up),
      Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, GraphicsDevice.Viewport.AspectRatio, 0.1f, 500)
    };
    effect.EnableDefaultLighting();
    frustum = new BoundingFrustum(effect.View * effect.Projection);
  }

  protected override void Draw(GameTime gameTime) {
    GraphicsDevice.Clear(Color.CornflowerBlue);
    foreach (PolyVoxBatchPart part in parts)
      if (part.needDraw(frustum)) part.Draw(GraphicsDevice, frustum, effect);
    base.Draw(gameTime);
  }

  static void Main() {
    using (var game = new Example()) game.Run();
  }
}
