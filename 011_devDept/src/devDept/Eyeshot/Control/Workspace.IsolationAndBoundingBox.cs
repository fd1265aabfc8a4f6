/*
 * Manages the workspace's block-editing stack, scene extents, isolation filters and
 * accurate-transparency geometry. Entering and leaving blocks is stack based: ExitCurrentBlock
 * pops one level, re-syncs cameras and recomputes bounding boxes. UpdateBoundingBoxCore turns the
 * current extents into viewport clipping planes, grid sizes and bounding-box drawing data. The
 * Isolate methods store one of two filters, LayerNames or BlockPathStacks, after clearing both.
 * ProcessSemiTransparent walks the visible scene recursively and feeds every non-opaque triangle
 * into RenderState, which then yields the primary and secondary targets.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using static devDept.Geometry.Utility;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region Edit In Place

		/// <summary>
		/// Leaves one edit-in-place level. Does nothing when the stack is empty. Selection in the
		/// block being left is cleared before popping, and the popped element is disposed only at
		/// the very end, after every step that reads it.
		/// </summary>
		internal void ExitCurrentBlock( bool updateBoundingBox )
		{
			if( GetCurrentBlockRefs().Count == 0 )
				return;

			// Captured before the pop, so it still refers to the block being left; its boxes are
			// recomputed again once the parent scene reference has been removed.
			EntityList entities = CurrentBlock.Entities;
			for( int i = 0; i < entities.Count; i++ )
				entities[ i ].Selected = false;

			CancelBackgroundWork();

			CurrentBlockRefData editInPlaceElement = GetCurrentBlockRefs().Pop();
			ViewTransform = null;

			// Cameras get the CurrentTransformation of the new top level, now that the pop and
			// ViewTransform reset have taken effect.
			CancelAndSyncCameras();

			Block ip = Blocks[editInPlaceElement.BlockReference.BlockName];

			TraversalParams tp = new TraversalParams( this );
			foreach( Entity ent in ip.Entities )
				ent.UpdateBoundingBox( tp );

			// The temporary parent scene reference is dropped from the collection, so the next
			// bounding-box pass no longer includes it.
			BlockCollection.Remove( editInPlaceElement.ParentSceneBlockReference.BlockName );

			tp = new TraversalParams( this );
			foreach( Entity ent in entities )
				ent.UpdateBoundingBox( tp );

			UpdateVisibleSelection();

			Design design = this as Design;
			// An open sketch is closed on exit and the open block is regenerated so its display
			// matches the level now active.
			if( design!=null && design.CurrentSketch!=null )
			{
				design.CurrentSketch.Exit( true );
				OpenBlock.Entities.Regen();
			}

			if( updateBoundingBox )
				UpdateBoundingBox();

			editInPlaceElement.Dispose();
		}

		private void CancelBackgroundWork()
		{
			if( Manipulator2.IsRegenPending() )
				Manipulator2.Cancel();
		}

		/// <summary>
		/// Repeats the pending-regen cancel, then pushes CurrentTransformation to every viewport
		/// camera so all views share the scene transform.
		/// </summary>
		private void CancelAndSyncCameras()
		{
			if( Manipulator2.IsRegenPending() )
				Manipulator2.Cancel();

			for( int i = 0; i < Viewports.Count; i++ )
				Viewports[i].Camera.SetSceneTransformation( CurrentTransformation );
		}

		/// <summary>Sets the only selected block as current.</summary>
		public void SetSelectionAsCurrent( bool updateBoundingBox = true )
		{
			// Makes the first selected BlockReference in Entities current and stops there. When
			// nothing is selected it calls SetCurrent(null). When entities are selected but none
			// is a block reference, nothing changes.
			bool atLeastOneIsSelected = false;

			EntityList entityList = Entities;
			for( int i = 0; i < entityList.Count; i++ )
			{
				if( entityList[ i ].Selected )
				{
					atLeastOneIsSelected = true;
					BlockReference blockReference = entityList[ i ] as BlockReference;
					if( blockReference!=null )
					{
						SetCurrent( blockReference, updateBoundingBox );
						break;
					}
				}
			}

			if( !atLeastOneIsSelected )
				SetCurrent( null, updateBoundingBox );
		}

		/// <summary>
		/// Pops levels one by one without per-level box updates, then does a single optional box
		/// update and one selection refresh at the end.
		/// </summary>
		private void ExitAllBlocks( bool updateBoundingBox )
		{
			while( GetCurrentBlockRefs().Count > 0 )
				ExitCurrentBlock( false );

			if( updateBoundingBox )
				UpdateBoundingBox();

			UpdateVisibleSelection();
		}

		#endregion

		#region Current Block

		internal IList<Entity> GetVisibleEntities()
		{
			// Inside a block, returns a new list holding Entities plus the top level's parent
			// scene reference. Otherwise it returns the Entities collection itself.
			return GetCurrentBlockRefs().Count > 0 ? new List<Entity>( Entities ) { GetCurrentBlockRefs().Peek().ParentSceneBlockReference } : Entities;
		}

		/// <summary>
		/// Linear search comparing with ==; returns -1 when the item is absent or the list is
		/// empty.
		/// </summary>
		private static int IndexOfEntity( IList<Entity> items, Entity item )
		{
			for( int i = 0; i < items.Count; i++ )
				if( item==items[ i ] )
					return i;
			return -1;
		}

		/// <summary>Gets a new instance of the <see cref="BlockReference"/> class using the base point and name of the current <see cref="Block"/> as parameters.</summary>
		/// <returns>A new instance of the <see cref="BlockReference"/> class.</returns>
		internal BlockReference CreateParentBlockReference()
		{
			Block currentBlock = OpenBlock;
			// Starts as a translation to the open block's base point, for example (10, 0, 5) gives
			// Translation(10, 0, 5). When the active camera has an inverted scene transformation,
			// that inverse is multiplied on the left.
			Transformation refTransformation = new Translation( currentBlock.BasePoint.X, currentBlock.BasePoint.Y, currentBlock.BasePoint.Z );
			refTransformation = GetActiveViewport().Camera.SceneTransformationInverted == null ? refTransformation : GetActiveViewport().Camera.SceneTransformationInverted * refTransformation;

			return new ParentBlockReference( refTransformation, currentBlock.Name ) { LayerName = Layers.GetDefaultLayerName(), RegenMode = regenType.RegenAndCompile };
		}

		#endregion

		#region Zoom Fit Convex Hull


		/// <summary>
		/// Nulls the cached zoom-fit hull of each given block so it is rebuilt later. The
		/// background hull task is stopped only when asked.
		/// </summary>
		internal void ClearZoomFitHulls( IReadOnlyList<Block> blocks, bool stopParallelTask )
		{
			// First stop any parallel task running
			if( stopParallelTask )
				ParallelConveHull.Instance.Stop();

			foreach( Block block in blocks )
				block.zoomFitConvexHull = null;
		}

		/// <summary>
		/// Always stops the hull task first, then clears hulls of all open blocks and, while
		/// editing in place, of every parent block as well.
		/// </summary>
		internal void ClearAllZoomFitHulls()
		{
			// First stop any parallel task running
			ParallelConveHull.Instance.Stop();

			foreach( Block block in GetOpenBlocks() )
				block.zoomFitConvexHull = null;

			if( CurrentBlockReference!=null )
				foreach( BlockReference blockReference in Parents )
					Blocks[ blockReference.BlockName ].zoomFitConvexHull = null;
		}

		#endregion

		#region Isolate Blocks

		/// <summary>Isolates the specified <see cref="Block"/>s.</summary>
		public void IsolateBlocks( IReadOnlyCollection<Block> blocks )
		{
			// Isolation is cleared before the null check, so passing null simply removes any
			// existing isolation.
			ResetIsolation();

			if( blocks==null )
				return;

			// Throws while block references are active; by then the previous isolation is already
			// reset.
			EnsureNotBusy();

			// Block names are stored as the isolation filter; a non-null LayerNames is what
			// IsIsolated tests.
			LayerNames = blocks.Select( block => block.Name ).ToArray();
		}

		/// <summary>Isolates the specified instances of <see cref="Entity"/>s.</summary>
		public void IsolateInstances( IReadOnlyList<(Stack<BlockReference>, Entity)> instances )
		{
			ResetIsolation();

			if( instances==null )
				return;

			EnsureNotBusy();

			// One entry per instance, in input order. A null parent stack becomes an empty one, so
			// no stored entry has a null path.
			BlockPathStacks = new (Stack<BlockReference>, Entity)[ instances.Count ];
			for( int i = 0; i < instances.Count; i++ )
			{
				(Stack<BlockReference>, Entity) instance = instances[ i ];
				Stack<BlockReference> parents = instance.Item1!=null ? Utility.CloneStack( instance.Item1 ) : new Stack<BlockReference>();
				BlockPathStacks[ i ] = ( parents, instance.Item2 );
			}
		}

		/// <summary>Isolates the specified selected items.</summary>
		public void IsolateSelected( IReadOnlyList<SelectedItemBase> instances )
		{
			ResetIsolation();

			if( instances==null )
				return;

			EnsureNotBusy();

			// Same shape as IsolateInstances, built from each item's Parents and Item; the cast
			// throws InvalidCastException if Item is not an Entity.
			BlockPathStacks = new (Stack<BlockReference>, Entity)[ instances.Count ];
			for( int i = 0; i < instances.Count; i++ )
			{
				SelectedItemBase item = instances[ i ];
				Stack<BlockReference> parents = item.Parents!=null ? Utility.CloneStack( item.Parents ) : new Stack<BlockReference>();
				BlockPathStacks[ i ] = ( parents, ( Entity )item.Item );
			}
		}

		/// <summary>
		/// Clears both isolation filters and the flattened tree, then refreshes the visible
		/// selection.
		/// </summary>
		private void ResetIsolation()
		{
			LayerNames = null;
			BlockPathStacks = null;
			ClearFlattenedTree( true );
			UpdateVisibleSelection();
		}

		private bool IsIsolated()
		{
			return LayerNames != null || BlockPathStacks != null;
		}

		private void EnsureNotBusy()
		{
			// Isolation cannot change while HasActiveBlockReferences reports true.
			if( HasActiveBlockReferences() )
				throw new EyeshotException( ResourceDecoder.Lookup( 665453965 ) );
		}

		#endregion

		#region UpdateBoundingBox

		/// <summary>Updates the boundingBox that is the box containing all the visible entities/blocks.</summary>
		public void UpdateBoundingBox()
		{
			UpdateBoundingBoxCore();
		}

		/// <summary>
		/// The order of these steps matters. Extents are settled first, then render passes and
		/// bounding-box drawing data, then per-viewport clipping, and only then are the dirty flags
		/// updated and BoundingBoxChanged raised.
		/// </summary>
		internal virtual void UpdateBoundingBoxCore()
		{
			ClearFlattenedTree( true );

			ResetProgressiveState();

			// With the override, user Min and Max are used as they are and boxOffset keeps its
			// previous value; otherwise the document is measured and all three values are copied
			// from the open block's entities.
			if( BoundingBoxOptions.OverrideSceneExtents )
			{
				BoundingBoxOptions.boxMin = BoundingBoxOptions.Min;
				BoundingBoxOptions.boxMax = BoundingBoxOptions.Max;
			}
			else
			{
				//extents from scene
				Document.UpdateBoundingBox();
				BoundingBoxOptions.boxMin = OpenBlock.Entities.BoxMin;
				BoundingBoxOptions.boxMax = OpenBlock.Entities.BoxMax;
				BoundingBoxOptions.boxOffset = OpenBlock.Entities.BoxOffset;
			}

			PrepareRenderPasses();

			ApplyBoundingBoxSettings();
			EnsureRefreshTimer();
			IsFrameReady = true;

			foreach( Viewport vp in Viewports )
			{
				// The Z range is invalidated before the near and far planes are recomputed from
				// the new clipping points.
				vp.Camera.InvalidateZRange( true );

				// Grids which have AutoSize on update their size
				foreach( Grid grid in vp.Grids )
				{
					if( grid.AutoSize )
						grid.Recompute = true;
				}

				vp.AdjustNearAndFarPlanes( ComputeClippingPoints( vp ) );
			}

			UpdateVisibleSelection();

			// The document box is now clean, while the block is marked dirty for later processing.
			Document.isBoundingBoxDirty = false;
			IsBlockDirty = true;
			OnBoundingBoxChanged();
		}

		/// <summary>
		/// Sends box extents to BoundingBox drawing data, and only when a render context and at
		/// least one viewport exist. Extents are scaled into UnitsOverride units when it is set.
		/// For example, with no override, min (0,0,0) and max (20,10,5) pass 10, 5, 20 in that Y,
		/// Z, X order.
		/// </summary>
		private void ApplyBoundingBoxSettings()
		{
			Point3D minWc = BoundingBoxOptions.boxMin, maxWc = BoundingBoxOptions.boxMax;
			int tot = OpenBlock.Entities.Count;
			double diffX = maxWc.X - minWc.X, diffY = maxWc.Y - minWc.Y, diffZ = maxWc.Z - minWc.Z;
			double scaleValue;

			if( ActiveRenderContext!=null )
			{
				ActiveRenderContext.MakeCurrent();
				if( Viewports.Count > 0 )
				{
					if( BoundingBox.UnitsOverride.HasValue )
						scaleValue = GetLinearUnitsConversionFactor( LengthUnits, BoundingBox.UnitsOverride.Value );
					else
						scaleValue = 1;
					BoundingBox.UpdateDrawingData( ActiveRenderContext, diffY * scaleValue, diffZ * scaleValue, diffX * scaleValue, tot, maxWc, GetActiveViewport(), BoundingBox.UnitsOverride ?? LengthUnits );
				}
			}
		}
		#endregion

		#region Semi Transparent
		/// <summary>Gets the visual refinement parameters.</summary>
		/// <returns>Current triangulation settings if triangulation has already been performed at least once or their processed default values otherwise.</returns>
		public RegenParams GetVisualRefinement()
		{
			return Document.GetVisualRefinement();
		}

		/// <summary>Processes the internal structures used to handle transparency. <seealso cref="AccurateTransparency"/></summary>
		public void ProcessSemiTransparent()
		{
			// Only valid when AccurateTransparency is enabled; otherwise it throws.
			if( !AccurateTransparency )
				throw new EyeshotException( ResourceDecoder.Lookup( 665454044 ) );

			// Sized from the diagonal of the Entities box; the root attributes start from the
			// document default color and default material environment.
			RenderState = new RenderTargetSet2( ActiveRenderContext, Entities.BoxSize.Diagonal );
			GfxAttributesColorAndMaterial rootAttrs = new GfxAttributesColorAndMaterial( Document.DefaultColor, Layers, this ) { EnvironmentIntensity = DefaultMaterial.Environment };

			RenderTransparentEntities( Entities, Entities.Count, Blocks, null, null, rootAttrs, null );

			// After the traversal, the collected geometry is split into PrimaryTarget and
			// SecondaryTarget.
			RenderState.GetListsPostTransparent( out PrimaryTarget, out SecondaryTarget );
		}

		/// <summary>
		/// Recursive traversal. At the top level (parentBlockRef null), attributes are rebuilt per
		/// entity from a pristine clone. Inside a block reference, externalAttrs supplies
		/// attributes by the same index as entities. Triangles are attributed to the expanding
		/// block reference, or to the entity itself at top level.
		/// </summary>
		private void RenderTransparentEntities( IList<Entity> entities, int entityCount, BlockKeyedCollection blocks, Entity parentBlockRef, Stack<BlockReference> nestedBlocksStack, GfxAttributesColorAndMaterial gfxAttributes, GfxAttributesColorAndMaterial[] externalAttrs )
		{
			// Pristine copy used to reset the shared attribute object before each top-level
			// entity's propagation.
			GfxAttributesColorAndMaterial gfxAttrClone = ( GfxAttributesColorAndMaterial )gfxAttributes.Clone();

			for( int i = 0; i < entityCount; i++ )
			{
				Entity ent = entities[ i ];
				if( !ent.IsVisible( null, Layers, AttributeReferenceVisibilityMode ) )
					continue;

				// Section surfaces and hidden entities never contribute transparent geometry.
				if( ( ent.entityNature == entityNatureType.SectionSurface || ent.entityNature == entityNatureType.Hidden ) )
					continue;

				bool entIsSelected = ent.IsSelected(); // save this in a variable for preformance  and reusability

				if( parentBlockRef==null )
				{
					gfxAttributes.Assign( gfxAttrClone );
					gfxAttributes.Propagate( ent, Layers[ ent.LayerName ], ActiveMaterials );
				}
				else
					gfxAttributes = externalAttrs[ i ];

				// Only non-opaque color, rendered color or material goes on; block references
				// always go on so their contents can be examined. Fully opaque entities are
				// skipped here.
				if(    gfxAttributes.GetColor().A != 255
					|| gfxAttributes.RenderedColor.A != 255
					|| gfxAttributes.IsMaterialTransparent()
					|| ent is BlockReference )
				{
					Entity realParentEnt = parentBlockRef;
					if( ent is Triangle )
					{
						Triangle tri = ( Triangle )ent;
						// A missing normal is computed by Regen before the triangle is added; the
						// same applies to Quad below.
						if( tri.Normal==null )
							tri.Regen( 0 );
						RenderState.AddTriangle( tri._vertices[ 0 ], tri._vertices[ 1 ], tri._vertices[ 2 ], tri.Normal, gfxAttributes, realParentEnt ?? ent, entIsSelected );
					}
					else if( ent is Quad )
					{
						Quad quad = ( Quad )ent;
						if( quad.Normal==null )
							quad.Regen( 0 );
						RenderState.AddQuad( quad._vertices[ 0 ], quad._vertices[ 1 ], quad._vertices[ 2 ], quad._vertices[ 3 ], quad.Normal, gfxAttributes, realParentEnt ?? ent, entIsSelected );
					}
					else
					{
						if( ent is BlockReference )
						{
							BlockReference blockRef = ( BlockReference )ent;
							nestedBlocksStack = new Stack<BlockReference>();

							GfxAttributesColorAndMaterial[] nestedEntsGfxAttrs;
							// The reference is exploded into its internals with parallel
							// per-entity attributes, then the recursion runs with this reference
							// as the owner of every triangle it emits.
							Entity[] internals = blockRef.ExplodeInternal( true, Layers, new TraversalParams( blockRef, blocks, this ), ( GfxAttributesColorAndMaterial )gfxAttributes.Clone(), ActiveMaterials, out nestedEntsGfxAttrs, nestedBlocksStack, true, true, false, false );

							RenderTransparentEntities( internals, internals.Length, blocks, blockRef, nestedBlocksStack, gfxAttributes, nestedEntsGfxAttrs ); // recursive function
						}
						else if( ent is Mesh )
						{
							ProcessMesh( realParentEnt, gfxAttributes, ent, entIsSelected );
						}
						else if( ent is Surface )
						{
							// Surfaces go through a converted mesh and share the mesh path.
							Mesh mesh = ( ( Surface )ent ).ConvertToMesh();
							ProcessMesh( realParentEnt, gfxAttributes, mesh, entIsSelected );
						}
						else if( ent is Solid )
						{
							Solid solid = ( Solid )ent;
							// A CompileOnly solid is regenerated first, before its portions are
							// read.
							if( solid.RegenMode==regenType.CompileOnly )
								solid.Regen( 0 );

							GfxAttributesColorAndMaterial overrideGfxAttr = null;
							// With inner colors, each portion gets attributes recomputed from a
							// snapshot of the solid's attributes, and portions that end up fully
							// opaque are skipped.
							if( solid.UseInnerColors )
								overrideGfxAttr = ( GfxAttributesColorAndMaterial )gfxAttributes.Clone();

							for( int j = 0; j < solid.Portions.Count; j++ )
							{
								Solid.Portion portion = solid.Portions[ j ];
								if( solid.UseInnerColors )
								{
									gfxAttributes.Assign( overrideGfxAttr );
									gfxAttributes.Propagate( portion, Layers[ portion.LayerName ], ActiveMaterials );

									if( gfxAttributes.GetColor().A == 255 && gfxAttributes.RenderedColor.A == 255 )
										continue;
								}

								ProcessMesh( realParentEnt, gfxAttributes, portion, entIsSelected );
							}
						}
						// Other entities without internal triangles
						else if( ent is Bar )
						{
							Bar bar = ( Bar )ent;
							// Each slice yields two triangles, (p0,p1,p2) and (p1,p3,p2), forming
							// one side quad of the bar.
							for( int j = 0; j < bar.Slices; j++ )
							{
								Utility.GetSliceVerticesAndNormals( j, bar.Radius, bar.Slices, bar.StartPoint, bar.EndPoint, bar.Vertices, out Point3D p0, out Point3D p1, out Point3D p2, out Point3D p3, out Vector3D n0, out Vector3D n1, out Vector3D n2, out Vector3D n3 );

								RenderState.AddTriangle( p0, p1, p2, n0, n1, n2, gfxAttributes, realParentEnt ?? ent, entIsSelected );
								RenderState.AddTriangle( p1, p3, p2, n1, n3, n2, gfxAttributes, realParentEnt ?? ent, entIsSelected );
							}
						}
						else if( ent is Joint )
						{
							Joint joint = ( Joint )ent;

							// The same three normal objects are passed on every iteration and
							// filled by GetTriangleVerticesAndNormals.
							Vector3D n0 = new Vector3D(), n1 = new Vector3D(), n2 = new Vector3D();
							for( int j = 0; j < joint.Triangles.Length; j++ )
							{
								joint.GetTriangleVerticesAndNormals( j, out Point3D p0, out Point3D p1, out Point3D p2, n0, n1, n2 );

								RenderState.AddTriangle( p0, p1, p2, n0, n1, n2, gfxAttributes, realParentEnt ?? ent, entIsSelected );
							}
						}
						else if( ent is Hatch hatch && hatch.IsSolid() )
						{
							// Only solid hatches are triangulated. Every triangle uses the plane's
							// Z axis as its flat normal, and Region below works the same way.
							for( int j = 0; j < hatch.Triangles.Length; j++ )
							{
								IndexTriangle tri = hatch.Triangles[ j ];
								RenderState.AddTriangle( hatch._vertices[ tri.V1 ], hatch._vertices[ tri.V2 ], hatch._vertices[ tri.V3 ], hatch.Plane.AxisZ, gfxAttributes, realParentEnt ?? ent, entIsSelected );
							}
						}
						else if( ent is FastMesh fastMesh )
						{
							if( fastMesh.TriangleArray!=null )
							{
								// Indexed layout: each triple in TriangleArray holds vertex
								// indices into packed xyz arrays. For example, index 4 reads
								// components 12, 13 and 14 of PointArray and NormalArray.
								for( int j = 0; j < fastMesh.TriangleArray.Length; j += 3 )
								{
									int i0 = fastMesh.TriangleArray[ j ];
									int i1 = fastMesh.TriangleArray[ j + 1 ];
									int i2 = fastMesh.TriangleArray[ j + 2 ];

									Point3D p1 = new Point3D( fastMesh.PointArray[ i0 * 3 ], fastMesh.PointArray[ i0 * 3 + 1 ], fastMesh.PointArray[ i0 * 3 + 2 ] );
									Point3D p2 = new Point3D( fastMesh.PointArray[ i1 * 3 ], fastMesh.PointArray[ i1 * 3 + 1 ], fastMesh.PointArray[ i1 * 3 + 2 ] );
									Point3D p3 = new Point3D( fastMesh.PointArray[ i2 * 3 ], fastMesh.PointArray[ i2 * 3 + 1 ], fastMesh.PointArray[ i2 * 3 + 2 ] );

									Vector3D n1 = new Vector3D( fastMesh.NormalArray[ i0 * 3 ], fastMesh.NormalArray[ i0 * 3 + 1 ], fastMesh.NormalArray[ i0 * 3 + 2 ] );
									Vector3D n2 = new Vector3D( fastMesh.NormalArray[ i1 * 3 ], fastMesh.NormalArray[ i1 * 3 + 1 ], fastMesh.NormalArray[ i1 * 3 + 2 ] );
									Vector3D n3 = new Vector3D( fastMesh.NormalArray[ i2 * 3 ], fastMesh.NormalArray[ i2 * 3 + 1 ], fastMesh.NormalArray[ i2 * 3 + 2 ] );

									RenderState.AddTriangle( p1, p2, p3, n1, n2, n3, gfxAttributes, realParentEnt ?? ent, entIsSelected );
								}
							}
							else
							{
								// Non-indexed layout: every 9 doubles form one triangle, so j = 9
								// reads the second triangle's three vertices and normals.
								for( int j = 0; j < fastMesh.PointArray.Length; j += 9 )
								{
									Point3D p1 = new Point3D( fastMesh.PointArray[ j ], fastMesh.PointArray[ j + 1 ], fastMesh.PointArray[ j + 2 ] );
									Point3D p2 = new Point3D( fastMesh.PointArray[ j + 3 ], fastMesh.PointArray[ j + 4 ], fastMesh.PointArray[ j + 5 ] );
									Point3D p3 = new Point3D( fastMesh.PointArray[ j + 6 ], fastMesh.PointArray[ j + 7 ], fastMesh.PointArray[ j + 8 ] );

									Vector3D n1 = new Vector3D( fastMesh.NormalArray[ j ], fastMesh.NormalArray[ j + 1 ], fastMesh.NormalArray[ j + 2 ] );
									Vector3D n2 = new Vector3D( fastMesh.NormalArray[ j + 3 ], fastMesh.NormalArray[ j + 4 ], fastMesh.NormalArray[ j + 5 ] );
									Vector3D n3 = new Vector3D( fastMesh.NormalArray[ j + 6 ], fastMesh.NormalArray[ j + 7 ], fastMesh.NormalArray[ j + 8 ] );

									RenderState.AddTriangle( p1, p2, p3, n1, n2, n3, gfxAttributes, realParentEnt ?? ent, entIsSelected );
								}
							}
						}
						else if( ent is Region )
						{
							Region regionE = ( Region )ent;
							for( int j = 0; j < regionE.Triangles.Length; j++ )
							{
								IndexTriangle tri = regionE.Triangles[ j ];
								RenderState.AddTriangle( regionE._vertices[ tri.V1 ], regionE._vertices[ tri.V2 ], regionE._vertices[ tri.V3 ], regionE.Plane.AxisZ, gfxAttributes, realParentEnt ?? ent, entIsSelected );
							}
						}
						else if( ent is Brep )
						{
							Brep brep = ( Brep )ent;

							// Outer faces are added first, then each inner face array when Inners
							// is present.
							AddFaceTriangles( realParentEnt, gfxAttributes, brep, brep.Faces, entIsSelected );
							if( brep.Inners != null )
							{
								for( int j = 0; j < brep.Inners.Length; j++ )
								{
									AddFaceTriangles( realParentEnt, gfxAttributes, brep, brep.Inners[ j ], entIsSelected );
								}
							}
						}
						else
							throw new EyeshotException( ResourceDecoder.Lookup( 665497717 ) + ent.GetType() + ResourceDecoder.Lookup( 665454138 ) );
					}
				}
			}
		}

		/// <summary>
		/// Regenerates missing normals, then dispatches on MeshNature. Textured natures use texture
		/// coordinates only when the material has a texture and otherwise fall back to flat or
		/// smooth output. Unknown natures throw.
		/// </summary>
		private void ProcessMesh( Entity realParentEnt, GfxAttributesColorAndMaterial gfxAttributes, Entity ent, bool entIsSelected )
		{
			Mesh mesh = ( Mesh )ent;
			IndexTriangle[] tris = mesh.Triangles;

			if( mesh.Normals==null )
				mesh.Regen( 0 );
			switch( mesh.MeshNature )
			{
				case Mesh.natureType.TriangleFlatColors:
					ProcessFlatMeshTriangles( realParentEnt, gfxAttributes, ent, entIsSelected, tris, mesh );
					break;
				case Mesh.natureType.TriangleSmooth:
					ProcessSmoothMeshTriangles( realParentEnt, gfxAttributes, ent, entIsSelected, tris, mesh );
					break;
				case Mesh.natureType.Textured:
					if( gfxAttributes.Material!=null && gfxAttributes.Material.Texture!=null ) // with texture first
					{
						for( int m = 0; m < tris.Length; m++ )
						{
							RichTriangle tri = ( RichTriangle )tris[ m ];
							// Flat normal per triangle, indexed by m, plus the T1 to T3 texture
							// indices carried by RichTriangle.
							RenderState.AddTriangle( mesh._vertices[ tri.V1 ], mesh._vertices[ tri.V2 ], mesh._vertices[ tri.V3 ], mesh.Normals[ m ], mesh.TextureCoords[ tri.T1 ], mesh.TextureCoords[ tri.T2 ], mesh.TextureCoords[ tri.T3 ], gfxAttributes, realParentEnt ?? ent, entIsSelected );
						}
					}
					else
						ProcessFlatMeshTriangles( realParentEnt, gfxAttributes, ent, entIsSelected, tris, mesh );
					break;
				case Mesh.natureType.TriangleSmoothTexturedAndColored:
					if( gfxAttributes.Material!=null && gfxAttributes.Material.Texture!=null ) // with tetxture first
					{
						for( int m = 0; m < tris.Length; m++ )
						{
							RichSmoothTriangle tri = ( RichSmoothTriangle )tris[ m ];
							RenderState.AddTriangle( mesh._vertices[ tri.V1 ], mesh._vertices[ tri.V2 ], mesh._vertices[ tri.V3 ], mesh.Normals[ tri.N1 ], mesh.Normals[ tri.N2 ], mesh.Normals[ tri.N3 ], mesh.TextureCoords[ tri.T1 ], mesh.TextureCoords[ tri.T2 ], mesh.TextureCoords[ tri.T3 ], gfxAttributes, realParentEnt ?? ent, entIsSelected );
						}
					}
					else
						ProcessSmoothMeshTriangles( realParentEnt, gfxAttributes, ent, entIsSelected, tris, mesh );
					break;
				default:
					throw new EyeshotException( ResourceDecoder.Lookup( 665497717 ) + ent.GetType() + ResourceDecoder.Lookup( 665454186 ) + mesh.MeshNature.ToString() + ResourceDecoder.Lookup( 665454220 ) );
			}

		}

		/// <summary>
		/// One normal per triangle: Normals[m] pairs with triangle m.
		/// </summary>
		private void ProcessFlatMeshTriangles( Entity realParentEnt, GfxAttributesColorAndMaterial gfxAttributes, Entity ent, bool entIsSelected, IndexTriangle[] tris, Mesh mesh )
		{
			for( int m = 0; m < tris.Length; m++ )
			{
				IndexTriangle tri = tris[ m ];
				RenderState.AddTriangle( mesh._vertices[ tri.V1 ], mesh._vertices[ tri.V2 ], mesh._vertices[ tri.V3 ], mesh.Normals[ m ], gfxAttributes, realParentEnt ?? ent, entIsSelected );
			}
		}

		/// <summary>
		/// Per-vertex normals, addressed through each SmoothTriangle's N1 to N3 indices; the cast
		/// fails if the triangles are of another kind.
		/// </summary>
		private void ProcessSmoothMeshTriangles( Entity realParentEnt, GfxAttributesColorAndMaterial gfxAttributes, Entity ent, bool entIsSelected, IndexTriangle[] tris, Mesh mesh )
		{
			for( int m = 0; m < tris.Length; m++ )
			{
				SmoothTriangle tri = ( SmoothTriangle )tris[ m ];
				RenderState.AddTriangle( mesh._vertices[ tri.V1 ], mesh._vertices[ tri.V2 ], mesh._vertices[ tri.V3 ], mesh.Normals[ tri.N1 ], mesh.Normals[ tri.N2 ], mesh.Normals[ tri.N3 ], gfxAttributes, realParentEnt ?? ent, entIsSelected );
			}
		}

		#endregion
	}
}
