using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Linq;
using PolyVoxCore;

namespace PolyXNAx
{
    /// <summary>
    /// One cubic chunk of the volume. hasContent stays false until calculate finds at least one
    /// vertex while a device is present.
    /// </summary>
    public class PolyVoxBatchPart
    {

        Vector3 pPosition;
        BoundingBox pBounds;
        VertexBuffer vertexBuffer;
        IndexBuffer indexBuffer;
        
        Region pValidRegion;
		SurfaceMeshPositionMaterialNormal pSurface;
		
        bool hasContent;
        #region Constructors
        /// <summary>
        /// The constructors will initialise most things but won't fill in the vertex data. This is because that gets filled in later by PolyVoxBatch, but also the culling code needs to be able
        /// to test if vertex data exists.
        /// </summary>
        public PolyVoxBatchPart(Vector3 position, int sideSize)
        {
            pPosition = new Vector3(position.X - 375f, position.Y - 375f, position.Z - 375f);
            // The region corners are truncated to whole voxel coordinates and span sideSize on
            // each axis. The bounds cover the cube where Draw puts it, 375 lower, for culling.
            pValidRegion = new Region(new Vector3DInt32((int)position.X, (int)position.Y, (int)position.Z), new Vector3DInt32((int)position.X + sideSize, (int)position.Y + sideSize, (int)position.Z + sideSize));
            pBounds = new BoundingBox(pPosition, new Vector3(pPosition.X + sideSize, pPosition.Y + sideSize, pPosition.Z + sideSize));
			
			pSurface = new SurfaceMeshPositionMaterialNormal();

        }
        #endregion

        public void calculate(PolyVoxCore.SimpleVolumeMaterialDensityPair44 volumeData, GraphicsDevice device)
        {
            var surfaceExtractor = new SurfaceExtractorSimpleVolumeMaterialDensityPair44(volumeData, pValidRegion, pSurface);
			surfaceExtractor.execute();

            PositionMaterialNormalVector verts = pSurface.getVertices();
			
            // With no vertices or no device, no buffers are made, and Draw and needDraw treat the
            // chunk as empty.
            if (verts.Count > 0 && device != null)
            {
				
                VertexPositionNormalTexture[] vertices = (from v in verts select new VertexPositionNormalTexture(vector3DFloatToVector3(v.position), vector3DFloatToVector3(v.getNormal())
                                                                                                                    ,new Vector2(v.getMaterial()/64,0) )) .ToArray();
				
                // Indices are narrowed to 16 bits to match IndexElementSize.SixteenBits, so an
                // index comes through unchanged only up to 32767.
                short[] index = (from i in pSurface.getIndices() select (short)i).ToArray();

                vertexBuffer = new VertexBuffer(device, typeof(VertexPositionNormalTexture), vertices.Length, BufferUsage.None);
                vertexBuffer.SetData(vertices);
                indexBuffer = new IndexBuffer(device, IndexElementSize.SixteenBits, index.Length, BufferUsage.None);
                indexBuffer.SetData(index);
                hasContent = true;
            } else {
                hasContent = false;
			}
		}
        #region Draw
        /// <summary>
        /// Draws the batch.
        /// </summary>
        public void Draw(GraphicsDevice device, BoundingFrustum frustum, BasicEffect effect)
        {
            if (hasContent)
            {
                device.Indices = indexBuffer;
                device.SetVertexBuffer(vertexBuffer);
                effect.World = Matrix.CreateTranslation(pPosition);
                foreach (EffectPass pass in effect.CurrentTechnique.Passes)
                {
                    pass.Apply();
                    // In a triangle list every 3 indices make one triangle, so 36 indices draw 12
                    // triangles.
                    device.DrawIndexedPrimitives(PrimitiveType.TriangleList, 0, 0, vertexBuffer.VertexCount, 0, indexBuffer.IndexCount / 3);
				}
			}
			
		}
		
		
		#endregion


        public bool needDraw(BoundingFrustum frustum)
        {
            // A chunk partly inside the frustum is drawn. Only a chunk wholly outside (Disjoint)
            // is skipped.
            return hasContent && frustum.Contains(pBounds) != ContainmentType.Disjoint;
        }

        private Vector3 vector3DFloatToVector3(Vector3DFloat vector3DFloat)
        {
            return new Vector3(vector3DFloat.getX(), vector3DFloat.getY(), vector3DFloat.getZ());
        }
    }
}
