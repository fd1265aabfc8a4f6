using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Checks which entities of one list collide with each other, or with the entities of a
    /// second list: each entity gets its oriented box (and, for the tree methods, the spatial tree
    /// of its triangles), then every pair is tested by the method chosen, descending into block
    /// references. The pairs found are in <see cref="Result"/>.
    /// </summary>
    public abstract partial class CollisionDetection2D : WorkUnit
    {
        private readonly IList<Entity> list1;
        private readonly IList<Entity> list2;
        private readonly int nodeMaxItemCount;

        /// <summary>The block definitions the references of the lists insert.</summary>
        protected BlockKeyedCollection m_blocks;

        private protected int progressValue;
        private protected int progressMaximum;

        protected CollisionDetection2D(IList<Entity> list1, IList<Entity> list2, BlockKeyedCollection blocks, bool firstOnly, collisionCheckType checkMethod, int nodeMaxItemCount)
        {
            this.list1 = list1;
            this.list2 = list2;
            m_blocks = blocks ?? new BlockKeyedCollection();
            FirstOnly = firstOnly;
            CheckMethod = checkMethod;
            this.nodeMaxItemCount = nodeMaxItemCount;
        }

        /// <summary>Stop at the first colliding pair.</summary>
        public bool FirstOnly { get; set; }

        public collisionCheckType CheckMethod { get; set; }

        /// <summary>Entities that only touch count as colliding.</summary>
        public bool CoincidenceAsCollision { get; set; }

        /// <summary>The accurate check skips the intersection of surfaces that are not analytic.</summary>
        public bool IgnoreComplexSurfaces { get; set; }

        /// <summary>Text of the progress report.</summary>
        public string CollisionDetectionText { get; set; } = string.Empty;

        /// <summary>Size of the root node of the spatial trees, in percent of the entity's box.</summary>
        public double RootNodeTolerance { get; set; } = 100;

        /// <summary>The colliding pairs.</summary>
        public List<CollisionResult> Result { get; private set; } = new List<CollisionResult>();

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            Result = new List<CollisionResult>();
            bool useTree = CheckMethod == collisionCheckType.OBWithSubdivisionTree || CheckMethod == collisionCheckType.SubdivisionTree;

            IEnumerable<Entity> all = list2 == null ? list1 : list1.Concat(list2);
            var preparedBlocks = new HashSet<string>();
            foreach (Entity entity in all)
            {
                Prepare(entity, useTree, preparedBlocks, progress, cancellationToken);
                if (cancellationToken.IsCancellationRequested)
                    return;
            }

            var pairs = new List<(Entity, Entity)>();
            if (list2 == null)
            {
                for (int i = 0; i < list1.Count; i++)
                    for (int j = i + 1; j < list1.Count; j++)
                        pairs.Add((list1[i], list1[j]));
            }
            else
            {
                foreach (Entity first in list1)
                    foreach (Entity second in list2)
                        if (!ReferenceEquals(first, second))
                            pairs.Add((first, second));
            }

            progressValue = 0;
            progressMaximum = pairs.Count;
            foreach ((Entity first, Entity second) in pairs)
            {
                bool collide = CheckMethod == collisionCheckType.SubdivisionTree
                    ? TestEntityPair(first, second, Result, out _, progress, cancellationToken)
                    : TestOrientedBoundingPair(first, second, Result, out _, progress, cancellationToken);
                if (cancellationToken.IsCancellationRequested || (collide && FirstOnly))
                    break;
            }

            UpdateProgressTo100(CollisionDetectionText, progress);
        }

        /// <summary>
        /// Gives the entity its box, placed where it is, and with the tree methods its spatial tree;
        /// the entities of the blocks it inserts get theirs in the block's coordinates, once per block.
        /// </summary>
        private void Prepare(Entity entity, bool useTree, HashSet<string> preparedBlocks, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            entity.UpdateOrientedBoundingBox(new TraversalParams(m_blocks), false);
            if (entity is BlockReference blockReference)
            {
                if (preparedBlocks.Add(blockReference.BlockName) && m_blocks.Contains(blockReference.BlockName))
                    foreach (Entity child in m_blocks[blockReference.BlockName].Entities)
                        Prepare(child, useTree, preparedBlocks, progress, cancellationToken);
            }
            else if (useTree && entity.SpatialIndex == null)
            {
                BuildSpatialIndex(entity, nodeMaxItemCount, progress, cancellationToken);
            }
        }

        /// <summary>The mesh the spatial tree of the entity is built on, or null when there is none.</summary>
        private protected abstract Entity TessellateFace(Entity entity);

        /// <summary>Builds the entity's <see cref="Entity.SpatialIndex"/>.</summary>
        private protected abstract void BuildSpatialIndex(Entity source, int nodeMaxItemCount, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken);

        /// <summary>Tests a pair by the triangles of their spatial trees.</summary>
        private protected abstract bool TestEntityPair(Entity first, Entity second, List<CollisionResult> collisionResult, out List<Entity> collisionItems, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken);

        /// <summary>Tests a pair by their oriented boxes, then as <see cref="CheckMethod"/> says.</summary>
        private protected abstract bool TestOrientedBoundingPair(Entity first, Entity second, List<CollisionResult> collisionResult, out List<Entity> collisionItems, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken);

        /// <summary>The geometry where two placed entities cross, as meshes or solids of their intersection.</summary>
        private protected abstract bool IntersectWithTransforms(Entity entity1, Transformation transformation1, Entity entity2, Transformation transformation2, ref List<Entity> geometryList);

        /// <summary>The common volume of two placed entities, from the meshes of their spatial trees.</summary>
        private protected abstract bool IntersectSolids(Entity entity1, Transformation transformation1, Entity entity2, Transformation transformation2, ref List<Entity> geometryList);

        /// <summary>
        /// Records a collision found inside a block: <paramref name="nested"/> is a block's child
        /// standing in for it (its data points back to the child and the references it is seen
        /// through). A pair whose first side is itself a block reference was recorded further down.
        /// </summary>
        private protected static void AddNestedCollision(Entity other, Entity nested, List<CollisionResult> collisionResult, List<Entity> collisionItems)
        {
            if (other is BlockReference)
                return;

            collisionResult.Add(new CollisionResult
            {
                CollidedEntities = (DataOf(other), DataOf(nested)),
                CollisionItems = collisionItems?.ToArray()
            });
        }

        private static CollisionData DataOf(Entity entity)
        {
            if (entity.EntityData is CollisionData data)
                return data;
            return new CollisionData { Entity = entity, Transformation = null, ParentName = string.Empty };
        }

        /// <summary>
        /// Whether two entities of the same kind (see CollisionHelper.UnifyEntityPair) share some
        /// volume, or touch when <paramref name="coincidenceAsCollision"/> is set;
        /// <paramref name="collisionItems"/> gets the common parts.
        /// </summary>
        private protected bool CheckIntersection(Entity first, Entity second, bool insideChecking, bool coincidenceAsCollision, bool ignoreComplexSurfaces, out List<Entity> collisionItems)
        {
            collisionItems = null;
            if (first is Brep brep1 && second is Brep brep2)
            {
                Brep[] common = Brep.Intersection(brep1, brep2);
                if (common != null && common.Length > 0)
                {
                    collisionItems = new List<Entity>(common);
                    return true;
                }
                // Solids that only touch leave no common volume.
                return coincidenceAsCollision && MeshIntersection.Intersect(CollisionHelper.ToMesh(brep1, 0), CollisionHelper.ToMesh(brep2, 0), ref collisionItems, true);
            }

            return MeshIntersection.Intersect(first, second, ref collisionItems, coincidenceAsCollision);
        }

        /// <summary>The crossing of two tessellated entities, triangle by triangle.</summary>
        private protected static class MeshIntersection
        {
            /// <summary>
            /// Whether a triangle of one entity crosses a triangle of the other (touching counts
            /// with <paramref name="touching"/>); <paramref name="geometryList"/> gets, for each
            /// entity, the mesh of its crossing triangles.
            /// </summary>
            internal static bool Intersect(Entity entity1, Entity entity2, ref List<Entity> geometryList, bool touching = true)
            {
                Mesh mesh1 = entity1 as Mesh ?? CollisionHelper.ToMesh(entity1, 0);
                Mesh mesh2 = entity2 as Mesh ?? CollisionHelper.ToMesh(entity2, 0);
                double[][] v1 = mesh1.Vertices.Select(p => p.ToArray()).ToArray();
                double[][] v2 = mesh2.Vertices.Select(p => p.ToArray()).ToArray();
                var hit1 = new List<IndexTriangle>();
                var hit2 = new HashSet<int>();
                for (int i = 0; i < mesh1.Triangles.Length; i++)
                {
                    IndexTriangle a = mesh1.Triangles[i];
                    bool crossed = false;
                    for (int j = 0; j < mesh2.Triangles.Length; j++)
                    {
                        IndexTriangle b = mesh2.Triangles[j];
                        if (Utility.TriangleTriangleIntersection(v1[a.V1], v1[a.V2], v1[a.V3], v2[b.V1], v2[b.V2], v2[b.V3], out bool coplanar) && (touching || !coplanar))
                        {
                            crossed = true;
                            hit2.Add(j);
                        }
                    }
                    if (crossed)
                        hit1.Add(a);
                }

                if (hit1.Count == 0)
                    return false;

                geometryList = geometryList ?? new List<Entity>();
                geometryList.Add(new Mesh(mesh1.Vertices, hit1.ToArray()));
                geometryList.Add(new Mesh(mesh2.Vertices, hit2.Select(j => mesh2.Triangles[j]).ToArray()));
                return true;
            }
        }
    }
}
