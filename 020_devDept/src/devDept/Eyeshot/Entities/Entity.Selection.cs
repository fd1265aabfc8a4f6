using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The vertices of the entity where the pick sees them (through the block references walked).</summary>
        private IEnumerable<Point3D> PickedVertices(FrustumParams data)
        {
            foreach (Point3D p in _vertices ?? new Point3D[0])
            {
                if (p != null)
                    yield return data.Transformation != null ? data.Transformation * p : p;
            }
        }

        /// <summary>Adds the entity, under the block references walked, to the leaves the pick selects (unless the caller adds it).</summary>
        protected void AddSelectedItemLeaf(FrustumParams data)
        {
            if (data.IsLeafSelection && !data.ForceSkipLeafAdd)
            {
                if (data.LeafSelectionInfo == null)
                    data.LeafSelectionInfo = new List<SelectedItem>();
                data.LeafSelectionInfo.Add(new SelectedItem(data.Parents, this));
            }
        }

        /// <summary>Whether the picks test the entity's edges (an entity without triangles: always).</summary>
        protected virtual bool EvaluateIntersectEdges(FrustumParams data) => true;

        /// <summary>Whether the picks test the entity's triangles.</summary>
        protected virtual bool EvaluateIntersectTriangles(FrustumParams data) => true;

        /// <summary>True when some vertex of the entity is in the frustum.</summary>
        protected internal virtual bool InsideOrCrossingFrustum(FrustumParams data)
        {
            foreach (Point3D p in PickedVertices(data))
            {
                if (Utility.IsInFrustum(data.Frustum, p, 0))
                    return true;
            }
            return false;
        }

        /// <summary>True when every vertex of the entity is in the frustum.</summary>
        protected internal virtual bool AllVerticesInFrustum(FrustumParams data)
        {
            foreach (Point3D p in PickedVertices(data))
            {
                if (!Utility.IsInFrustum(data.Frustum, p, 0))
                    return false;
            }
            return true;
        }

        /// <summary>True when some vertex of the entity is, on the screen, in the polygon.</summary>
        protected internal virtual bool InsideOrCrossingScreenPolygon(ScreenPolygonParams data)
        {
            foreach (Point3D p in PickedVertices(data))
            {
                if (Utility.PointInPolygon(Utility.ProjectToScreen(data, p), data.ScreenPolygon))
                    return true;
            }
            return false;
        }

        /// <summary>True when every vertex of the entity is, on the screen, in the polygon.</summary>
        protected internal virtual bool AllVerticesInScreenPolygon(ScreenPolygonParams data)
        {
            foreach (Point3D p in PickedVertices(data))
            {
                if (!Utility.PointInPolygon(Utility.ProjectToScreen(data, p), data.ScreenPolygon))
                    return false;
            }
            return true;
        }

        /// <summary>True when the pick goes through one of the entity's triangles (an entity without triangles: never).</summary>
        protected internal virtual bool ThroughTriangle(FrustumParams data) => false;

        protected internal virtual bool ThroughTriangleScreenPolygon(ScreenPolygonParams data) => false;

        /// <summary>True when the pick meets one of the entity's edges or isolines (an entity without them: never).</summary>
        internal virtual bool IntersectEdgeOrIsoline(FrustumParams data) => false;

        internal virtual bool IntersectEdgeOrIsolineScreenPolygon(ScreenPolygonParams data) => false;

        /// <summary>True when one of the frustum's edges goes through one of the triangles.</summary>
        protected static bool ThroughTriangle(FrustumParams data, IList<Point3D> vertices, IList<IndexTriangle> triangles)
        {
            foreach (IndexTriangle t in triangles)
            {
                Point3D a = vertices[t.V1], b = vertices[t.V2], c = vertices[t.V3];
                if (data.Transformation != null)
                {
                    a = data.Transformation * a;
                    b = data.Transformation * b;
                    c = data.Transformation * c;
                }
                if (Utility.SegmentsThroughTriangle(data.FrustumSegments, a, b, c))
                    return true;
            }
            return false;
        }

        /// <summary>True when the mouse, on the screen, is over one of the triangles.</summary>
        protected static bool ThroughTriangleScreenPolygon(IList<Point3D> vertices, IList<IndexTriangle> triangles, ScreenPolygonParams data)
        {
            foreach (IndexTriangle t in triangles)
            {
                Point3D a = vertices[t.V1], b = vertices[t.V2], c = vertices[t.V3];
                if (data.Transformation != null)
                {
                    a = data.Transformation * a;
                    b = data.Transformation * b;
                    c = data.Transformation * c;
                }
                Point2D[] screen = { Utility.ProjectToScreen(data, a), Utility.ProjectToScreen(data, b), Utility.ProjectToScreen(data, c) };
                if (Utility.PointInPolygon(data.MousePosition, screen))
                    return true;
            }
            return false;
        }

        /// <summary>The data the silhouettes are drawn from (none for an entity without surfaces).</summary>
        internal virtual SilhoWireData GetSilhouetteData(PreProcessSilhouettesParams data) => null;

        internal virtual SilhoWireData GetSilhouetteWireData(PreProcessSilhouettesParams data) => GetSilhouetteData(data);

        internal virtual SilhoWireData GetFastSilhouetteWireData(PreProcessSilhouettesParams data) => GetSilhouetteWireData(data);
    }
}
