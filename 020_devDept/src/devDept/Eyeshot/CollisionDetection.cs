/*
 * Detects 3D collisions between two entity lists, or within one list, by adding mesh and octree
 * tests to a 2D detector base. BuildSpatialIndex tessellates each face entity into a mesh and
 * stores an octree on it. TestOrientedBoundingPair rejects pairs whose oriented boxes don't
 * overlap, then either accepts the overlap, hands the pair to TestEntityPair for the octree test,
 * or runs an exact intersection, depending on CheckMethod. Both pair tests expand block references
 * recursively: each child is wrapped in a CollisionData that carries the accumulated transform and
 * the stack of parent references. Both also share the base progress counter and stop on
 * cancellation or, when FirstOnly is set, at the first hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
	public class CollisionDetection : CollisionDetection2D
	{
		/// <summary>
		/// Edge-length limit handed to CollisionHelper.ToMesh whenever a face is tessellated; the
		/// constructors default it to 0.
		/// </summary>
		private readonly int maxEdgeLength;

		/// <summary>
		/// Progress caption passed to UpdateProgressAndCheckCancelled by TestEntityPair;
		/// TestOrientedBoundingPair uses the base CollisionDetectionText instead.
		/// </summary>
		private string collisionDetectionWithText = StringTable.GetString(-1373356073);

		public CollisionDetection(IList<Entity> list1, IList<Entity> list2, BlockKeyedCollection blocksCollection, bool firstOnly = true, collisionCheckType checkMethod = collisionCheckType.OB, int nodeMaxItemCount = 0, int maxEdgeLength = 0) : base(list1, list2, blocksCollection, firstOnly, checkMethod, nodeMaxItemCount)
		{
			this.maxEdgeLength = maxEdgeLength;
		}

		/// <summary>
		/// Forwards to the two-list constructor with null as the second list, so every default and
		/// the edge-length setting stay the same.
		/// </summary>
		public CollisionDetection(IList<Entity> list, BlockKeyedCollection blocksCollection, bool firstOnly = true, collisionCheckType checkMethod = collisionCheckType.OB, int nodeMaxItemCount = 0, int maxEdgeLength = 0) : this(list, null, blocksCollection, firstOnly, checkMethod, nodeMaxItemCount, maxEdgeLength)
		{
		}

		public string CollisionDetectionWithText
		{
			get
			{
				return collisionDetectionWithText;
			}
			set
			{
				collisionDetectionWithText = value;
			}
		}

		/// <summary>
		/// Only IFace entities can be meshed; any other type adds a line to the log and yields
		/// null, which BuildSpatialIndex treats as "no index".
		/// </summary>
		private protected override Entity TessellateFace(Entity entity)
		{
			if (!(entity is IFace))
			{
				log.AppendLine(StringTable.GetString(-1373356116) + entity.GetType()?.ToString() + StringTable.GetString(-1373356141));
				return null;
			}
			return CollisionHelper.ToMesh(entity, maxEdgeLength);
		}

		/// <summary>
		/// The octree is built from the tessellated mesh but stored on the source entity, which is
		/// where TestEntityPair later looks for it.
		/// </summary>
		private protected override void BuildSpatialIndex(Entity source, int nodeMaxItemCount, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			Entity entity = TessellateFace(source);
			if (entity == null)
			{
				return;
			}
			// A positive nodeMaxItemCount sets the octree's leaf capacity; zero or negative keeps
			// the Octree default.
			if (nodeMaxItemCount > 0)
			{
				source.SpatialIndex = new Octree((Mesh)entity, nodeMaxItemCount);
			}
			else
			{
				source.SpatialIndex = new Octree((Mesh)entity);
			}
			// The root box is set to clones of the entity's local bounds before DoWork, so the
			// index covers the local extents without sharing Point3D instances with the entity.
			source.SpatialIndex.Root.SetBoundingBox((Point3D)source.localMin.Clone(), (Point3D)source.localMax.Clone());
			source.SpatialIndex.DoWork(progress, cancellationToken);
		}

		/// <summary>
		/// Octree-based pair test that returns true on contact. If first is a block reference it is
		/// expanded; if only second is, the arguments are swapped at the end; leaf children are
		/// retested against second with the child in second place, so a block reference in second
		/// gets expanded on the next call.
		/// </summary>
		private protected override bool TestEntityPair(Entity first, Entity second, List<CollisionResult> collisionResult, out List<Entity> collisionItems, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			collisionItems = null;
			// Every call, recursive ones included, counts one step; the maximum is passed by ref
			// so the helper can raise it as the count grows.
			base.progressValue++;
			CollisionHelper.IncreaseWithMargin(base.progressValue, ref base.progressMaximum);
			// A cancelled run returns false, which callers read the same way as "no collision".
			if (!UpdateProgressAndCheckCancelled(base.progressValue, base.progressMaximum, collisionDetectionWithText, progress, cancellationToken, Array.Empty<string>()))
			{
				return false;
			}
			if (!(first is BlockReference) && !(second is BlockReference))
			{
				Octree octree = (Octree)first.SpatialIndex;
				Octree octree2 = (Octree)second.SpatialIndex;
				// An entity without an octree, for example one TessellateFace rejected, can't
				// collide in this test.
				if (octree == null || octree2 == null)
				{
					return false;
				}
				octree.Root.GetBoudingBox(out var min, out var max);
				octree2.Root.GetBoudingBox(out var min2, out var max2);
				// The box starts at the octree's local min with extents max − min per axis. For
				// example, min (0,0,0) and max (2,1,3) give a 2×1×3 box at the origin. The
				// entity's accumulated transform, or identity, then places it in world space.
				OrientedBoundingBox orientedBoundingBox = new OrientedBoundingBox(min, (max - min).X, (max - min).Y, max.Z - min.Z);
				orientedBoundingBox.AccumulateTransformation(first.OrientedBounding?.AccumulatedTransformation ?? new Identity());
				OrientedBoundingBox orientedBoundingBox2 = new OrientedBoundingBox(min2, (max2 - min2).X, (max2 - min2).Y, max2.Z - min2.Z);
				orientedBoundingBox2.AccumulateTransformation(second.OrientedBounding?.AccumulatedTransformation ?? new Identity());
				if (!CollisionHelper.DetectMeshIntersection(new BoundingTaskState(orientedBoundingBox, octree.Root, orientedBoundingBox2, octree2.Root, base.progressValue, base.CoincidenceAsCollision, this, progress, cancellationToken, base.CollisionDetectionText)))
				{
					return false;
				}
				// Entities whose EntityData is CollisionData come from block expansion, and the
				// expanding caller records them through AddNestedCollision, so only plain
				// top-level pairs are added here.
				bool flag = first.EntityData != null && first.EntityData is CollisionData;
				bool flag2 = second.EntityData != null && second.EntityData is CollisionData;
				if (!flag && !flag2)
				{
					CollisionData entityData = new CollisionData
					{
						Entity = first,
						Transformation = null,
						ParentName = string.Empty
					};
					CollisionData entityData2 = new CollisionData
					{
						Entity = second,
						Transformation = null,
						ParentName = string.Empty
					};
					// collisionItems is still null at this point, so CollisionItems is stored as
					// null.
					collisionResult.Add(new CollisionResult
					{
						CollidedEntities = (entityData, entityData2),
						CollisionItems = collisionItems?.ToArray()
					});
				}
				return true;
			}
			if (first is BlockReference blockReference)
			{
				// A synthetic nested reference already carries its composed transform in
				// AccumulatedParentsTransform; a top-level one computes its full transform from
				// the block table.
				Transformation transformation = blockReference.AccumulatedParentsTransform ?? blockReference.GetFullTransformation(m_blocks);
				EntityList entities = m_blocks[blockReference.BlockName].Entities;
				bool result = false;
				for (int i = 0; i < entities.Count; i++)
				{
					Entity entity = entities[i];
					// Builds the parent chain. For block A containing block B containing mesh M,
					// A's pass starts the stack [A]. B's pass clones [A] and pushes B, so M gets
					// Parents [A,B] and transform A·B. Cloning keeps sibling children from sharing
					// one stack.
					bool flag3 = blockReference.EntityData != null && blockReference.EntityData is CollisionData;
					Stack<BlockReference> stack = (flag3 ? devDept.Geometry.Utility.CloneStack(((CollisionData)blockReference.EntityData).Parents) : new Stack<BlockReference>());
					stack.Push(flag3 ? (BlockReference)((CollisionData)blockReference.EntityData).Entity : blockReference);
					CollisionData entityData3 = new CollisionData
					{
						Entity = entity,
						Transformation = transformation,
						ParentName = blockReference.BlockName,
						Parents = stack
					};
					if (entity is BlockReference blockReference2)
					{
						// A fresh reference with B's own transform and name is used so the scene's
						// block reference is never changed; its accumulated transform composes the
						// parent transform with its own.
						BlockReference blockReference3 = new BlockReference(blockReference2.Transformation, blockReference2.BlockName);
						blockReference3.AccumulatedParentsTransform = transformation * blockReference3.GetFullTransformation(m_blocks);
						blockReference3.EntityData = entityData3;
						if (TestEntityPair(blockReference3, second, collisionResult, out _, progress, cancellationToken))
						{
							result = true;
							if (base.FirstOnly)
							{
								return true;
							}
						}
						continue;
					}
					// With the subdivision-tree methods, a child without an octree ends the whole
					// block test with false.
					if ((base.CheckMethod == collisionCheckType.OBWithSubdivisionTree || base.CheckMethod == collisionCheckType.SubdivisionTree) && entity.SpatialIndex == null)
					{
						return false;
					}
					// The child is cloned only when Accurate checking or a non-uniform scale needs
					// its real geometry; otherwise a Ghost carries just the octree, box and
					// collision data.
					Entity entity2 = new Ghost();
					Octree octree3 = (Octree)entity.SpatialIndex;
					if (base.CheckMethod == collisionCheckType.Accurate || !transformation.IsScaleFactorUniform())
					{
						entity2 = (Entity)entity.Clone();
						devDept.Geometry.Utility.CopyRegenData(entity, entity2);
					}
					// A non-uniform scale can't be carried by a transformed box, so the geometry
					// itself is transformed and a world-space octree is built. Meshes rebuild
					// their own octree and solids go through a mesh; any other type is logged and
					// keeps the child's local octree.
					if (transformation.HasScaling && !transformation.IsScaleFactorUniform())
					{
						entity2.TransformBy(transformation);
						if (entity2 is Mesh mesh)
						{
							mesh.BuildOctree();
							octree3 = (Octree)entity2.SpatialIndex;
						}
						else if (entity2 is Solid solid)
						{
							octree3 = new Octree(solid.ConvertToMesh(0.0, 0.0, Mesh.natureType.Smooth, true));
							octree3.DoWork(progress, cancellationToken);
						}
						else
						{
							log.AppendLine(StringTable.GetString(-1373356184));
						}
					}
					octree3.Root.GetBoudingBox(out var min3, out var max3);
					if (octree3 != null)
					{
						entity2.SpatialIndex = octree3;
						entity2.OrientedBounding = new OrientedBoundingBox(min3, (max3 - min3).X, (max3 - min3).Y, max3.Z - min3.Z);
						// While the octree is still the child's local one, the block transform
						// goes on the box; an octree built from transformed geometry gets
						// identity, so the transform isn't applied twice.
						entity2.OrientedBounding.AccumulateTransformation(octree3 == entity.SpatialIndex ? transformation : new Identity());
					}
					else
					{
						entity2.SpatialIndex = new Octree((Mesh)TessellateFace(entity));
						entity2.OrientedBounding = new OrientedBoundingBox(min3, (max3 - min3).X, (max3 - min3).Y, max3.Z - min3.Z);
						entity2.OrientedBounding.AccumulateTransformation(transformation);
					}
					entity2.EntityData = entityData3;
					// The expanded child is passed second, so a block reference in second is
					// expanded by the recursive call.
					if (TestEntityPair(second, entity2, collisionResult, out collisionItems, progress, cancellationToken))
					{
						result = true;
						CollisionDetection2D.AddNestedCollision(second, entity2, collisionResult, collisionItems);
						if (base.FirstOnly)
						{
							return true;
						}
					}
				}
				return result;
			}
			// Only second is a block reference here, so the pair is swapped to let the branch
			// above expand it.
			return TestEntityPair(second, first, collisionResult, out var _, progress, cancellationToken);
		}

		/// <summary>
		/// Broad-phase pair test on oriented bounding boxes. It shares the progress, FirstOnly and
		/// block-expansion scheme of TestEntityPair, but it composes child boxes directly instead
		/// of octree boxes.
		/// </summary>
		private protected override bool TestOrientedBoundingPair(Entity first, Entity second, List<CollisionResult> collisionResult, out List<Entity> collisionItems, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
		{
			collisionItems = null;
			base.progressValue++;
			CollisionHelper.IncreaseWithMargin(base.progressValue, ref base.progressMaximum);
			if (!UpdateProgressAndCheckCancelled(base.progressValue, base.progressMaximum, base.CollisionDetectionText, progress, cancellationToken, Array.Empty<string>()))
			{
				return false;
			}
			bool result = false;
			// Boxes that are clearly apart are rejected. When CoincidenceAsCollision is set, boxes
			// that only touch still go on to the later checks.
			if (!OrientedBoundingBox.DoOverlap((OrientedBoundingBox)first.OrientedBounding, (OrientedBoundingBox)second.OrientedBounding) && (!base.CoincidenceAsCollision || !OrientedBoundingBox.DoOverlapOrTouch((OrientedBoundingBox)first.OrientedBounding, (OrientedBoundingBox)second.OrientedBounding)))
			{
				return false;
			}
			if (!(first is BlockReference) && !(second is BlockReference))
			{
				// Here a flag is true for a top-level entity, one without CollisionData, which is
				// the opposite sense of the flags in TestEntityPair.
				bool flag = first.EntityData == null || !(first.EntityData is CollisionData);
				bool flag2 = second.EntityData == null || !(second.EntityData is CollisionData);
				if (base.CheckMethod == collisionCheckType.OBWithSubdivisionTree)
				{
					return TestEntityPair(first, second, collisionResult, out collisionItems, progress, cancellationToken);
				}
				// With any method other than OBWithSubdivisionTree and Accurate, box overlap alone
				// counts as a collision.
				result = true;
				if (base.CheckMethod == collisionCheckType.Accurate)
				{
					// Bars and joints are tested through their first tessellation entry; other
					// entities are cloned so that later TransformBy calls leave the scene entities
					// unchanged.
					Entity entity = ((first is Bar || first is Joint) ? ((IFace)first).GetTessellation()[0] : ((Entity)first.Clone()));
					Entity entity2 = ((second is Bar || second is Joint) ? ((IFace)second).GetTessellation()[0] : ((Entity)second.Clone()));
					// For nested entities the render data comes from the original child held in
					// CollisionData, with a Brep rebuilt first so there is data to copy.
					Entity obj = (flag ? first : ((CollisionData)first.EntityData).Entity);
					Entity obj2 = (flag2 ? second : ((CollisionData)second.EntityData).Entity);
					if (obj is Brep brep)
					{
						brep.Rebuild(0.0, fromBoundingBoxRoutine: true);
					}
					if (obj2 is Brep brep2)
					{
						brep2.Rebuild(0.0, fromBoundingBoxRoutine: true);
					}
					devDept.Geometry.Utility.CopyRegenData(obj, entity);
					devDept.Geometry.Utility.CopyRegenData(obj2, entity2);
					CollisionHelper.UnifyEntityPair(ref entity, ref entity2, false);
					// Nested entities keep the block transform in their box's accumulated
					// transformation; applying it to the copy moves the copy into world space.
					if (!flag && first.OrientedBounding.AccumulatedTransformation != null)
					{
						entity.TransformBy(first.OrientedBounding.AccumulatedTransformation);
					}
					if (!flag2 && second.OrientedBounding.AccumulatedTransformation != null)
					{
						entity2.TransformBy(second.OrientedBounding.AccumulatedTransformation);
					}
					// The exact test decides the result and supplies the intersection geometry
					// through collisionItems.
					result = CheckIntersection(entity, entity2, false, base.CoincidenceAsCollision, base.IgnoreComplexSurfaces, out collisionItems);
				}
				if (result && flag && flag2)
				{
					collisionResult.Add(new CollisionResult
					{
						CollidedEntities = (new CollisionData
						{
							Entity = first,
							Transformation = null,
							ParentName = string.Empty
						}, new CollisionData
						{
							Entity = second,
							Transformation = null,
							ParentName = string.Empty
						}),
						CollisionItems = collisionItems?.ToArray()
					});
				}
				return result;
			}
			if (first is BlockReference blockReference)
			{
				Transformation transformation = blockReference.AccumulatedParentsTransform ?? blockReference.GetFullTransformation(m_blocks);
				EntityList entities = m_blocks[blockReference.BlockName].Entities;
				for (int i = 0; i < entities.Count; i++)
				{
					Entity entity3 = entities[i];
					bool flag3 = blockReference.EntityData != null && blockReference.EntityData is CollisionData;
					Stack<BlockReference> stack = (flag3 ? devDept.Geometry.Utility.CloneStack(((CollisionData)blockReference.EntityData).Parents) : new Stack<BlockReference>());
					stack.Push(flag3 ? (BlockReference)((CollisionData)blockReference.EntityData).Entity : blockReference);
					CollisionData entityData = new CollisionData
					{
						Entity = entity3,
						Transformation = transformation,
						ParentName = blockReference.BlockName,
						Parents = stack
					};
					if (entity3 is BlockReference blockReference2)
					{
						BlockReference blockReference3 = new BlockReference(blockReference2.Transformation, blockReference2.BlockName);
						blockReference3.AccumulatedParentsTransform = transformation * blockReference3.GetFullTransformation(m_blocks);
						// The child's box is cloned and then placed. Under scaling, the reference
						// is transformed and an object-aligned box is recomputed; otherwise the
						// block transform is passed to the box update.
						blockReference3.OrientedBounding = (OrientedBoundingBox)entity3.OrientedBounding.Clone();
						if (transformation.HasScaling)
						{
							blockReference3.TransformBy(transformation);
							if (blockReference3.OrientedBounding.IsObjectAligned)
							{
								blockReference3.UpdateOrientedBoundingBox(new TraversalParams(m_blocks), false);
							}
						}
						else
						{
							blockReference3.UpdateOrientedBoundingBox(new TraversalParams(m_blocks, transformation), true);
						}
						blockReference3.EntityData = entityData;
						if (TestOrientedBoundingPair(blockReference3, second, collisionResult, out var collisionItems2, progress, cancellationToken))
						{
							result = true;
							if (base.FirstOnly)
							{
								return true;
							}
						}
						continue;
					}
					Entity entity4 = new Ghost();
					if (base.CheckMethod == collisionCheckType.Accurate || !transformation.IsScaleFactorUniform())
					{
						entity4 = (Entity)entity3.Clone();
						devDept.Geometry.Utility.CopyRegenData(entity3, entity4);
					}
					// The copy shares the child's spatial index, while its box is cloned so that
					// updating it leaves the child's box unchanged.
					entity4.OrientedBounding = (OrientedBoundingBox)entity3.OrientedBounding.Clone();
					entity4.SpatialIndex = entity3.SpatialIndex;
					// Under non-uniform scale the geometry is transformed and only object-aligned
					// boxes are recomputed; in every other case the transform is handed to the box
					// update.
					if (transformation.HasScaling && !transformation.IsScaleFactorUniform())
					{
						entity4.TransformBy(transformation);
						if (entity4.OrientedBounding.IsObjectAligned)
						{
							if (entity4 is Mesh)
							{
								entity4.UpdateOrientedBoundingBox(new TraversalParams(m_blocks), false);
							}
							else if (entity4 is Solid)
							{
								entity4.UpdateOrientedBoundingBox(new TraversalParams(m_blocks), false);
							}
							else
							{
								entity4.UpdateOrientedBoundingBox(new TraversalParams(m_blocks, transformation), true);
							}
						}
					}
					else
					{
						entity4.UpdateOrientedBoundingBox(new TraversalParams(m_blocks, transformation), true);
					}
					entity4.EntityData = entityData;
					// The child is passed second, as in TestEntityPair, and a hit is recorded with
					// its parent chain through AddNestedCollision.
					if (TestOrientedBoundingPair(second, entity4, collisionResult, out collisionItems, progress, cancellationToken))
					{
						result = true;
						CollisionDetection2D.AddNestedCollision(second, entity4, collisionResult, collisionItems);
						if (base.FirstOnly)
						{
							return true;
						}
					}
				}
				return result;
			}
			// Only second is a block reference, so the pair is swapped to expand it.
			return TestOrientedBoundingPair(second, first, collisionResult, out var _, progress, cancellationToken);
		}

		/// <summary>
		/// Exact mesh intersection of two entities at the given placements. Working copies are
		/// unified and then transformed, and MeshIntersection.Intersect returns the answer and
		/// fills geometryList.
		/// </summary>
		private protected override bool IntersectWithTransforms(Entity entity1, Transformation transformation1, Entity entity2, Transformation transformation2, ref List<Entity> geometryList)
		{
			// A null or Identity transform skips TransformBy on that copy.
			bool flag = transformation1 == null || transformation1 is Identity;
			Entity entity3 = ((entity1 is Bar || entity1 is Joint) ? ((IFace)entity1).GetTessellation()[0] : ((Entity)entity1.Clone()));
			bool flag2 = transformation2 == null || transformation2 is Identity;
			Entity entity4 = ((entity2 is Bar || entity2 is Joint) ? ((IFace)entity2).GetTessellation()[0] : ((Entity)entity2.Clone()));
			// Breps are rebuilt before their render data is copied onto the working copies.
			if (entity1 is Brep brep)
			{
				brep.Rebuild(0.0, fromBoundingBoxRoutine: true);
			}
			if (entity2 is Brep brep2)
			{
				brep2.Rebuild(0.0, fromBoundingBoxRoutine: true);
			}
			devDept.Geometry.Utility.CopyRegenData(entity1, entity3);
			devDept.Geometry.Utility.CopyRegenData(entity2, entity4);
			CollisionHelper.UnifyEntityPair(ref entity3, ref entity4, true);
			if (!flag)
			{
				entity3.TransformBy(transformation1);
			}
			if (!flag2)
			{
				entity4.TransformBy(transformation2);
			}
			return MeshIntersection.Intersect(entity3, entity4, ref geometryList);
		}

		/// <summary>
		/// Solid intersection built from the meshes behind the two octrees; it is valid only with
		/// the subdivision-tree methods and throws for any other method.
		/// </summary>
		private protected override bool IntersectSolids(Entity entity1, Transformation transformation1, Entity entity2, Transformation transformation2, ref List<Entity> geometryList)
		{
			geometryList = null;
			if (base.CheckMethod != collisionCheckType.OBWithSubdivisionTree && base.CheckMethod != collisionCheckType.SubdivisionTree)
			{
				throw new EyeshotException(StringTable.GetString(-1373356274));
			}
			Octree obj = (Octree)entity1.SpatialIndex;
			Octree octree = (Octree)entity2.SpatialIndex;
			// Without both octrees the result is false and geometryList stays null.
			if (obj == null || octree == null)
			{
				return false;
			}
			// Each octree's source mesh is turned into a solid, and then the optional transform
			// places it in world space.
			Solid solid = ((Mesh)obj.OriginalDataSource).ConvertToSolid();
			if (transformation1 != null)
			{
				solid.TransformBy(transformation1);
			}
			Solid solid2 = ((Mesh)octree.OriginalDataSource).ConvertToSolid();
			if (transformation2 != null)
			{
				solid2.TransformBy(transformation2);
			}
			// A non-empty volume intersection fills geometryList with the resulting solids and
			// returns true.
			devDept.Eyeshot.Entities.Solid[] array = Solid.Intersection(solid, solid2);
			if (array != null && array.Length != 0)
			{
				geometryList = new List<Entity>(array);
				return true;
			}
			// With no volume, intersection loops become Line entities in geometryList, but the
			// method still returns false.
			Segment3D[] array2 = Solid.IntersectionLoops(solid, solid2);
			if (array2 != null && array2.Length != 0)
			{
				geometryList = new List<Entity>(array2.Length);
				Segment3D[] array3 = array2;
				foreach (Segment3D item in array3)
				{
					geometryList.Add(new Line(item));
				}
			}
			return false;
		}
	}
}
