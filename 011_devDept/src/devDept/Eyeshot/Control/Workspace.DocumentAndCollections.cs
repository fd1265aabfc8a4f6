/*
 * Handles input forwarding, document attachment and the document's collections for the workspace
 * control. Touch and mouse events are forwarded to SceneRenderer. Mouse events from
 * System.Windows.Input are first converted to WinForms MouseEventArgs. SetDocument attaches a
 * Document to at most one workspace, and most public collection properties read or write through
 * CurrentDocument. ExtractBlock moves entities into blocks centered on their bounding boxes and
 * compensates with reference translations so nothing moves on screen. The remaining members cover
 * cursor switching, window messages, assembly and about text, the bounding box event, UI change
 * handling and routing of trace output to the logger.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, devDept.Eyeshot.IWorkspace, devDept.Eyeshot.IWorkspaceInternal, devDept.ISupportWorkManager
	{
		/// <summary>
		/// The three touch handlers dereference SceneRenderer directly, so it must exist before any
		/// touch event arrives.
		/// </summary>
		protected internal virtual void OnMultiTouchMove(object sender, MultiTouch.TouchEventArgs e)
		{
			this.SceneRenderer.HandleTouchMove(sender, e);
		}

		protected internal virtual void OnMultiTouchDown(object sender, MultiTouch.TouchEventArgs e)
		{
			this.SceneRenderer.HandleTouchDown(sender, e);
		}

		protected internal virtual void OnMultiTouchUp(object sender, MultiTouch.TouchEventArgs e)
		{
			this.SceneRenderer.HandleTouchUp(sender, e);
		}

		/// <summary>
		/// A click reaching this method is handled by SceneRenderer as a long press.
		/// </summary>
		internal void HandleMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.SceneRenderer.HandleLongPress(sender, e);
		}

		/// <summary>
		/// ToMouseEventArgs turns the WPF button event into WinForms MouseEventArgs, so one handler
		/// serves both input paths.
		/// </summary>
		protected internal virtual void OnMultiTouchClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			this.HandleMouseClick(sender, WorkspaceBase.ToMouseEventArgs(this, e));
		}

		internal void HandleMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Unlike the touch handlers, a double click without a SceneRenderer is simply dropped.
			bool flag = this.SceneRenderer != null;
			if (flag)
			{
				this.SceneRenderer.HandleIgnoredMouseEvent(sender, e);
			}
		}

		protected internal virtual void OnMultiTouchDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			this.HandleMouseDoubleClick(sender, WorkspaceBase.ToMouseEventArgs(this, e));
		}

		public devDept.Eyeshot.Document Document
		{
			get
			{
				return this.CurrentDocument;
			}
		}

		/// <summary>
		/// Throws if the document is null or already attached to a workspace. Every block name is
		/// checked against this workspace before anything changes. If a check throws, the current
		/// document stays attached.
		/// </summary>
		private protected void SetDocument(devDept.Eyeshot.Document document)
		{
			bool flag = document == null;
			if (flag)
			{
				throw new ArgumentNullException();
			}
			bool flag2 = document.workspace != null;
			if (flag2)
			{
				throw new EyeshotException(ResourceDecoder.Lookup(665456869));
			}
			foreach (Block block in document.Blocks)
			{
				BlockKeyedCollection.CheckBlockName(block.Name, this);
			}
			bool flag3 = this.CurrentDocument != null;
			if (flag3)
			{
				// The old document is detached before the new one is attached, so a document never
				// points at a workspace that no longer shows it.
				this.CurrentDocument.SetWorkspace(null);
			}
			this.CurrentDocument = document;
			this.CurrentDocument.SetWorkspace(this);
		}

		internal bool IsOpenGLRenderer()
		{
			return base.Renderer == rendererType.OpenGL;
		}

		private protected override bool IsPaintErrorPending()
		{
			// True when a paint error was recorded or the keyboard is active.
			return this.ControlData.errorInPaint || this.IsKeyboardActive;
		}

		internal override void OnParentHandleChanged(IntPtr handle)
		{
			// Stores the new handle in ControlData and logs it under this instance's id.
			this.ControlHandle = handle;
			Diagnostic.Logger.Instance.Info(this.InstanceId, ResourceDecoder.Lookup(665456929) + handle, Array.Empty<object>());
		}

		protected IntPtr GetParentHandle()
		{
			return this.ControlHandle;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal IntPtr ControlHandle
		{
			get
			{
				return this.ControlData.controlHandle;
			}
			set
			{
				this.ControlData.controlHandle = value;
			}
		}

		internal int GetHeight()
		{
			return this.Size.Height;
		}

		internal int GetWidth()
		{
			return this.Size.Width;
		}

		/// <summary>
		/// Must be paired with SetWaitCursor. It releases the container only for the same two wait
		/// styles, so WaitCursorStyle should not change between the two calls.
		/// </summary>
		protected internal void RestoreCursor(Workspace.CursorContainer prev)
		{
			waitCursorType waitCursorType = this.WaitCursorStyle;
			bool flag = waitCursorType == waitCursorType.RegenOnly || waitCursorType == waitCursorType.RegenAndBoundingBox;
			if (flag)
			{
				this.ReleaseCursorContainer(prev);
			}
		}

		protected internal Workspace.CursorContainer SetWaitCursor()
		{
			// The snapshot is returned unchanged when the style does not show a wait cursor during
			// regeneration. Otherwise the container returned by ApplyCursorType replaces it.
			Workspace.CursorContainer result = this.SnapshotCursors();
			waitCursorType waitCursorType = this.WaitCursorStyle;
			bool flag = waitCursorType == waitCursorType.RegenOnly || waitCursorType == waitCursorType.RegenAndBoundingBox;
			if (flag)
			{
				result = this.ApplyCursorType(cursorType.Wait);
			}
			return result;
		}

		internal override bool HandleWindowMessage(int message, IntPtr lParam)
		{
			// Message 1025 goes to HandleUserMessage and is reported as handled. Any other message
			// is offered to ExtraControlState's raw input hook, when present, and reported as
			// unhandled.
			bool flag = message == 1025;
			bool result;
			if (flag)
			{
				WorkspaceBase.HandleUserMessage(this);
				result = true;
			}
			else
			{
				bool flag2 = this.ExtraControlState != null;
				if (flag2)
				{
					this.ExtraControlState.OnRawInput(message, lParam, this);
				}
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Reads the version, product, title and company from this assembly's attributes. Each
		/// attribute is cast and dereferenced directly, so the assembly must carry all three
		/// attributes or this throws.
		/// </summary>
		public static Assembly GetAssembly(out string product, out string title, out string company, out Version version)
		{
			Assembly assembly = Assembly.GetAssembly(typeof(Workspace));
			AssemblyName name = assembly.GetName();
			version = name.Version;
			product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
			title = ((AssemblyTitleAttribute)assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute))).Title;
			title = title.Replace(ResourceDecoder.Lookup(665456965), string.Empty);
			company = ((AssemblyCompanyAttribute)assembly.GetCustomAttribute(typeof(AssemblyCompanyAttribute))).Company;
			return assembly;
		}

		/// <summary>
		/// Title and version are formatted together. The company is added only when asked for and
		/// non-empty, and a fixed suffix is added when appendSuffix is set. The title has one
		/// substring removed inside GetAssembly and another removed here.
		/// </summary>
		internal static string BuildAboutText(bool includeCompany, bool appendSuffix)
		{
			string product;
			string title;
			string company;
			Version ver;
			Workspace.GetAssembly(out product, out title, out company, out ver);
			title = title.Replace(ResourceDecoder.Lookup(665456986), string.Empty);
			string text = string.Format(ResourceDecoder.Lookup(665499282), title, ver);
			bool flag = includeCompany && !string.IsNullOrEmpty(company);
			if (flag)
			{
				text = string.Format(ResourceDecoder.Lookup(665457003), text, company);
			}
			bool flag2 = appendSuffix;
			if (flag2)
			{
				text += ResourceDecoder.Lookup(665457012);
			}
			return text;
		}

		[Description("Occurs when the scene bounding box has changed.")]
		[Category("Workspace")]
		public event Workspace.BoundingBoxChangedHandler BoundingBoxChanged
		{
			// Lock-free subscription: a combined delegate is built from the current value and
			// swapped in only if the field has not changed meanwhile. Otherwise the loop retries,
			// so concurrent subscribers are not lost.
			add
			{
				Workspace.BoundingBoxChangedHandler boundingBoxChangedHandler = this.BoundingBoxChangedDelegate;
				Workspace.BoundingBoxChangedHandler boundingBoxChangedHandler2;
				do
				{
					boundingBoxChangedHandler2 = boundingBoxChangedHandler;
					Workspace.BoundingBoxChangedHandler value2 = (Workspace.BoundingBoxChangedHandler)Delegate.Combine(boundingBoxChangedHandler2, value);
					boundingBoxChangedHandler = Interlocked.CompareExchange<Workspace.BoundingBoxChangedHandler>(ref this.BoundingBoxChangedDelegate, value2, boundingBoxChangedHandler2);
				}
				while (boundingBoxChangedHandler != boundingBoxChangedHandler2);
			}
			// Same compare-and-swap loop as add, using Delegate.Remove.
			remove
			{
				Workspace.BoundingBoxChangedHandler boundingBoxChangedHandler = this.BoundingBoxChangedDelegate;
				Workspace.BoundingBoxChangedHandler boundingBoxChangedHandler2;
				do
				{
					boundingBoxChangedHandler2 = boundingBoxChangedHandler;
					Workspace.BoundingBoxChangedHandler value2 = (Workspace.BoundingBoxChangedHandler)Delegate.Remove(boundingBoxChangedHandler2, value);
					boundingBoxChangedHandler = Interlocked.CompareExchange<Workspace.BoundingBoxChangedHandler>(ref this.BoundingBoxChangedDelegate, value2, boundingBoxChangedHandler2);
				}
				while (boundingBoxChangedHandler != boundingBoxChangedHandler2);
			}
		}

		internal void OnBoundingBoxChanged()
		{
			// Does nothing when there are no subscribers; otherwise passes this workspace as the
			// only argument.
			bool flag = this.BoundingBoxChangedDelegate != null;
			if (flag)
			{
				this.BoundingBoxChangedDelegate(this);
			}
		}

		public bool IsImmediateMode
		{
			get
			{
				// True only for the Native and Direct3D renderers; OpenGL, checked by
				// IsOpenGLRenderer, is not immediate mode.
				return base.Renderer == rendererType.Native || base.Renderer == rendererType.Direct3D;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsHardwareAccelerated
		{
			get
			{
				return this.ControlData.isHardwareAccelerated;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsAntiAliasingAvailable
		{
			get
			{
				return this.ControlData.isFsaaAvailable;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsBestAdapterAvailable
		{
			get
			{
				return this.ControlData.IsBestAdapterAvailable;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EntityList Entities
		{
			get
			{
				return this.Document.Entities;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TempEntityList TempEntities
		{
			get
			{
				return this.TemporaryEntities;
			}
			set
			{
				this.TemporaryEntities = value;
			}
		}

		/// <summary>
		/// The explicit interface member exposes the same temporary list typed as
		/// IList&lt;Entity&gt;.
		/// </summary>
		IList<devDept.Eyeshot.Entities.Entity> devDept.Eyeshot.IWorkspace.TempEntities
		{
			get
			{
				return this.TempEntities;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BlockKeyedCollection Blocks
		{
			get
			{
				return this.CurrentDocument.Blocks;
			}
			set
			{
				this.CurrentDocument.Blocks = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Block RootBlock
		{
			get
			{
				return this.Document.RootBlock;
			}
		}

		internal BlockKeyedCollection GetAllBlocks()
		{
			// Fast path: when BlockCollection and ExtraBlocks both exist and are empty, the
			// document's own Blocks object is returned, not a new collection. If either is null or
			// non-empty, a new collection is seeded from Blocks and the non-null extras are
			// appended.
			bool flag = this.BlockCollection != null && this.BlockCollection.Count == 0;
			if (flag)
			{
				bool flag2 = this.ExtraBlocks != null && this.ExtraBlocks.Count == 0;
				if (flag2)
				{
					return this.Blocks;
				}
			}
			BlockKeyedCollection blockKeyedCollection3 = new BlockKeyedCollection(this.Blocks);
			bool flag5 = this.BlockCollection != null;
			if (flag5)
			{
				blockKeyedCollection3.AddRange(this.BlockCollection);
			}
			bool flag6 = this.ExtraBlocks != null;
			if (flag6)
			{
				blockKeyedCollection3.AddRange(this.ExtraBlocks);
			}
			return blockKeyedCollection3;
		}

		/// <summary>
		/// Concatenates the keys of all three collections, keeping duplicates; BlockCollection and
		/// ExtraBlocks must both be non-null.
		/// </summary>
		private List<string> GetBlockNames()
		{
			List<string> list = new List<string>();
			list.AddRange(this.Blocks.BaseDictionary.Keys);
			list.AddRange(this.BlockCollection.BaseDictionary.Keys);
			list.AddRange(this.ExtraBlocks.BaseDictionary.Keys);
			return list;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal BlockKeyedCollection ExtraBlocks
		{
			get
			{
				return this.PendingBlocks;
			}
			set
			{
				this.PendingBlocks = value;
			}
		}

		/// <summary>
		/// Without a reference, the selected top-level entities are wrapped into a new centered
		/// block. The name is generated when blockName is null or empty.
		/// </summary>
		public devDept.Eyeshot.Entities.BlockReference RemoveJittering(string blockName = null)
		{
			return this.ExtractBlock(blockName, null);
		}

		/// <summary>
		/// Recenters the block tree behind an existing reference; the reference's own BlockName
		/// decides the block.
		/// </summary>
		public void RemoveJittering(devDept.Eyeshot.Entities.BlockReference blockReference)
		{
			this.ExtractBlock(blockReference.BlockName, blockReference);
		}

		/// <summary>
		/// Two modes. With an existing reference, its block is recentered. If the reference is not
		/// in Entities, it is added for the regeneration and removed again at the end. Without one,
		/// selected entities become a new block. Null is returned when Entities is empty or nothing
		/// is selected, and an explicit name that already exists throws.
		/// </summary>
		internal devDept.Eyeshot.Entities.BlockReference ExtractBlock(string blockName, devDept.Eyeshot.Entities.BlockReference existing)
		{
			devDept.Eyeshot.Entities.BlockReference blockReference = existing;
			bool added = false;
			bool flag = existing != null;
			if (flag)
			{
				blockName = existing.BlockName;
				bool flag2 = !this.Entities.Contains(existing);
				if (flag2)
				{
					this.Entities.Add(existing);
					added = true;
				}
			}
			else
			{
				bool flag3 = this.Entities.Count == 0;
				if (flag3)
				{
					return null;
				}
				bool flag4 = string.IsNullOrEmpty(blockName);
				if (flag4)
				{
					blockName = devDept.Geometry.Utility.GetUnusedBlockName(ResourceDecoder.Lookup(665457055), this.Blocks, false);
				}
				else
				{
					bool flag5 = this.Blocks.Contains(blockName);
					if (flag5)
					{
						throw new EyeshotException(ResourceDecoder.Lookup(665457061));
					}
				}
			}
			// Holds the top block name plus every nested block name gathered through the
			// references' GetBlocksNamesInternal; each of these blocks is recentered below.
			List<string> list = new List<string>();
			bool flag6 = existing != null;
			if (flag6)
			{
				Block block = this.Blocks[blockName];
				list.Add(blockName);
				foreach (devDept.Eyeshot.Entities.Entity entity in block.Entities)
				{
					devDept.Eyeshot.Entities.BlockReference blockReference2 = entity as devDept.Eyeshot.Entities.BlockReference;
					bool flag7 = blockReference2 != null;
					if (flag7)
					{
						blockReference2.GetBlocksNamesInternal(this.Blocks, list, true);
					}
				}
			}
			else
			{
				// Indices are gathered in ascending order, and each selected entity is deselected
				// before it moves into the block.
				List<int> list2 = new List<int>();
				for (int i = 0; i < this.Entities.Count; i++)
				{
					devDept.Eyeshot.Entities.Entity entity2 = this.Entities[i];
					bool selected = entity2.Selected;
					if (selected)
					{
						list2.Add(i);
						entity2.Selected = false;
						devDept.Eyeshot.Entities.BlockReference blockReference3 = entity2 as devDept.Eyeshot.Entities.BlockReference;
						bool flag8 = blockReference3 != null;
						if (flag8)
						{
							blockReference3.GetBlocksNamesInternal(this.Blocks, list, true);
						}
					}
				}
				bool flag9 = list2.Count == 0;
				if (flag9)
				{
					return null;
				}
				Block block2 = new Block(blockName, 0.0, 0.0, 0.0);
				this.Blocks.Add(block2);
				// Removal runs from the highest index down so lower indices stay valid. For
				// selected indices [1, 4], index 4 is removed first, then 1. NoDispose is used
				// because the entity now lives in the block.
				for (int j = list2.Count - 1; j >= 0; j--)
				{
					int index = list2[j];
					block2.Entities.Add(this.Entities[index]);
					this.Entities.RemoveAtNoDispose(index);
				}
				list.Add(blockName);
				// The new reference starts at the origin with no rotation; the centering
				// translation is applied further down.
				blockReference = new devDept.Eyeshot.Entities.BlockReference(0.0, 0.0, 0.0, blockName, 0.0);
				this.Entities.Add(blockReference);
			}
			// Maps each block name to the center of its entities' bounding box. A block with no
			// entities gets no entry and is not moved.
			Dictionary<string, Point3D> dictionary = new Dictionary<string, Point3D>();
			Point3D origin = Point3D.Origin;
			foreach (string text in list)
			{
				Block block3 = this.Blocks[text];
				Point3D point3D = Point3D.MinValue;
				Point3D point3D2 = Point3D.MaxValue;
				List<Point3D> list3 = new List<Point3D>();
				bool flag10 = block3.Entities.Count != 0;
				if (flag10)
				{
					foreach (devDept.Eyeshot.Entities.Entity entity3 in block3.Entities)
					{
						// Only visible entities on visible layers with a computed box count, and
						// every entity's layer must exist in Layers.
						bool flag11 = entity3.Visible && this.Layers[entity3.LayerName].Visible && entity3.BoxMin != null && entity3.BoxMin != Point3D.MinValue;
						if (flag11)
						{
							list3.Add(entity3.BoxMin);
							list3.Add(entity3.BoxMax);
						}
					}
					devDept.Geometry.Utility.UpdateMinMax(null, list3, list3.Count, point3D2, point3D);
					// Example: collected extents (2,0,0) and (6,4,0) give center (4,2,0), and
					// every entity of that block is then translated by (-4,-2,0).
					Point3D value = Point3D.MidPoint(point3D2, point3D);
					bool flag12 = text == blockName;
					if (flag12)
					{
						origin = value;
					}
					dictionary.Add(text, value);
					foreach (devDept.Eyeshot.Entities.Entity entity4 in block3.Entities)
					{
						entity4.Translate(-value.X, -value.Y, -value.Z);
					}
				}
			}
			// Attribute insertion points of a nested reference are shifted by its target block's
			// center, so they follow the recentered geometry.
			foreach (string text2 in list)
			{
				foreach (devDept.Eyeshot.Entities.Entity entity5 in this.Blocks[text2].Entities)
				{
					bool flag13 = entity5 is devDept.Eyeshot.Entities.BlockReference;
					if (flag13)
					{
						devDept.Eyeshot.Entities.BlockReference blockReference4 = (devDept.Eyeshot.Entities.BlockReference)entity5;
						bool flag14 = blockReference4.Attributes.Count > 0 && dictionary.ContainsKey(blockReference4.BlockName);
						if (flag14)
						{
							Point3D value2 = dictionary[blockReference4.BlockName];
							foreach (KeyValuePair<string, AttributeReference> keyValuePair in blockReference4.Attributes)
							{
								keyValuePair.Value.InsertionPoint -= value2;
							}
						}
					}
				}
			}
			// Each nested reference whose target block was recentered gets an added translation by
			// that block's center. That undoes the shift inside the target, so nested geometry
			// keeps its place relative to its parent.
			foreach (string key in list)
			{
				Block block4 = this.Blocks[key];
				bool flag15 = dictionary.ContainsKey(key);
				if (flag15)
				{
					foreach (devDept.Eyeshot.Entities.Entity entity6 in block4.Entities)
					{
						bool flag16 = entity6 is devDept.Eyeshot.Entities.BlockReference;
						if (flag16)
						{
							devDept.Eyeshot.Entities.BlockReference blockReference5 = (devDept.Eyeshot.Entities.BlockReference)entity6;
							bool flag17 = dictionary.ContainsKey(blockReference5.BlockName);
							if (flag17)
							{
								Point3D r = dictionary[blockReference5.BlockName];
								blockReference5.Transformation *= new Translation(r.X, r.Y, r.Z);
								blockReference5.RegenMode = regenType.RegenOnly;
							}
						}
					}
				}
			}
			// The outer reference is translated by the top block's center. With center (4,2,0),
			// entities moved by (-4,-2,0) and the reference adds (+4,+2,0), so the net position is
			// unchanged.
			blockReference.Transformation *= new Translation(origin.X, origin.Y, origin.Z);
			// Marks the changed tree for regeneration, then regenerates all entities so the new
			// transformations take effect.
			this.MarkBlockForRegen(this.Blocks[blockReference.BlockName]);
			blockReference.RegenMode = regenType.RegenOnly;
			this.Entities.Regen(null);
			bool flag18 = added;
			if (flag18)
			{
				// A reference added only for this call is taken out again without disposal but is
				// still returned.
				this.Entities.RemoveNoDispose(blockReference);
			}
			return blockReference;
		}

		/// <summary>
		/// Walks nested references recursively and marks every Brep found for regeneration. Each
		/// referenced block name must exist in Blocks.
		/// </summary>
		private void MarkBlockForRegen(Block block)
		{
			foreach (devDept.Eyeshot.Entities.Entity entity in block.Entities)
			{
				bool flag = entity is devDept.Eyeshot.Entities.Brep;
				if (flag)
				{
					entity.RegenMode = regenType.RegenOnly;
				}
				else
				{
					devDept.Eyeshot.Entities.BlockReference blockReference = entity as devDept.Eyeshot.Entities.BlockReference;
					bool flag2 = blockReference != null;
					if (flag2)
					{
						this.MarkBlockForRegen(this.Blocks[blockReference.BlockName]);
					}
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal MaterialKeyedCollection ActiveMaterials
		{
			get
			{
				return this.CurrentDocument.Materials;
			}
			set
			{
				this.CurrentDocument.Materials = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LayerKeyedCollection Layers
		{
			get
			{
				return this.CurrentDocument.Layers;
			}
			set
			{
				this.CurrentDocument.Layers = value;
			}
		}

		internal void SetInternalLayerName(string layerName)
		{
			// Does nothing when the name is unchanged. Otherwise the helper entities are moved to
			// the new layer: the manipulator, the six clipping plane meshes, and for each viewport
			// its view cube (public and internal entities), origin symbol and coordinate system
			// icon. Helpers that are null are skipped.
			bool flag = layerName == this.Document.internalElementsLayerName;
			if (!flag)
			{
				this.Document.internalElementsLayerName = layerName;
				LayerKeyedCollection.UpdateEntitiesLayerName(this.Manipulator2.Entities, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane1.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane2.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane3.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane4.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane5.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				LayerKeyedCollection.UpdateEntitiesLayerName(this.ClippingPlane6.clippingPlaneMesh, this.Document.internalElementsLayerName, null);
				foreach (Viewport viewport in this.Viewports)
				{
					ViewCubeIcon viewCubeIcon = viewport.ViewCubeIcon;
					bool flag2 = viewCubeIcon != null;
					if (flag2)
					{
						LayerKeyedCollection.UpdateEntitiesLayerName(viewCubeIcon.Entities, this.Document.internalElementsLayerName, null);
						LayerKeyedCollection.UpdateEntitiesLayerName(viewCubeIcon.GetInternalEntities(), this.Document.internalElementsLayerName, null);
					}
					OriginSymbol originSymbol = viewport.OriginSymbol;
					bool flag3 = originSymbol != null;
					if (flag3)
					{
						LayerKeyedCollection.UpdateEntitiesLayerName(originSymbol.Entities, this.Document.internalElementsLayerName, null);
					}
					CoordinateSystemIcon coordinateSystemIcon = viewport.CoordinateSystemIcon;
					bool flag4 = coordinateSystemIcon != null;
					if (flag4)
					{
						LayerKeyedCollection.UpdateEntitiesLayerName(coordinateSystemIcon.Entities, this.Document.internalElementsLayerName, null);
					}
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LineTypeKeyedCollection LineTypes
		{
			get
			{
				return this.CurrentDocument.LineTypes;
			}
			set
			{
				this.CurrentDocument.LineTypes = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public float LineTypeScale
		{
			get
			{
				return this.CurrentDocument.LineTypeScale;
			}
			set
			{
				this.CurrentDocument.LineTypeScale = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public HatchPatternKeyedCollection HatchPatterns
		{
			get
			{
				return this.CurrentDocument.HatchPatterns;
			}
			set
			{
				this.CurrentDocument.HatchPatterns = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TextStyleKeyedCollection TextStyles
		{
			get
			{
				return this.CurrentDocument.TextStyles;
			}
			set
			{
				this.CurrentDocument.TextStyles = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public sealed override bool IsDesignMode()
		{
			return this.IsPanning;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Bitmap OriginTextureOverride
		{
			get
			{
				return this.SnapshotBitmap;
			}
			set
			{
				this.SnapshotBitmap = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InstanceId
		{
			// Backed by the StatusText field and set only from ControlData in InitializeInstance.
			get
			{
				return this.StatusText;
			}
			private set
			{
				this.StatusText = value;
			}
		}

		private void InitializeInstance()
		{
			// The id must be set first, because the log lines written next are tagged with it.
			this.InstanceId = this.ControlData.InstanceId;
			Diagnostic.Logger.Instance.WriteHeader();
			// Logs the about text with the company and without the suffix.
			Diagnostic.Logger.Instance.Info(this.InstanceId, Workspace.BuildAboutText(true, false), Array.Empty<object>());
		}

		internal virtual void CreateGraphicsData()
		{
			this.EntityRenderData = RenderContext.CreateEntityGraphicsData(this);
		}

		/// <summary>
		/// The object parameter fits a timer callback. The timer is disposed and cleared, so a
		/// second call only repaints.
		/// </summary>
		private void ReleaseOverlay(object state)
		{
			bool flag = this.AnimationTimer != null;
			if (flag)
			{
				this.AnimationTimer.Dispose();
				this.AnimationTimer = null;
			}
			this.Invalidate();
		}

		public bool AutoRefresh
		{
			get
			{
				return (bool)base.GetValue(Workspace.AutoRefreshProperty);
			}
			set
			{
				// SetCurrentValue changes the dependency property's value without replacing its
				// value source, so an existing binding survives.
				base.SetCurrentValue(Workspace.AutoRefreshProperty, value);
			}
		}

		internal void OnUserInterfaceChanged(object sender, devDept.Graphics.UIRoutedEventArgs e)
		{
			ToolBar toolBar = sender as ToolBar;
			// Changes from a suspended toolbar are ignored. For other senders, background settings
			// refresh the viewport backgrounds and camera changes readjust the near and far
			// planes. Every handled change recompiles the UI elements and repaints.
			bool flag = toolBar != null && toolBar.IsSuspended();
			if (!flag)
			{
				bool flag2 = sender is BackgroundSettings;
				if (flag2)
				{
					this.ApplyToViewports(false);
				}
				this.CompileUserInterfaceElements();
				bool flag3 = sender is devDept.Eyeshot.Camera;
				if (flag3)
				{
					this.AdjustNearAndFarPlanes();
				}
				this.Invalidate();
			}
		}

		/// <summary>
		/// Calls RefreshBackground on every viewport. The result is the last viewport's return
		/// value, or false when there are none.
		/// </summary>
		internal bool ApplyToViewports(bool value)
		{
			bool result = false;
			bool flag = this.Viewports != null;
			if (flag)
			{
				foreach (Viewport viewport in this.Viewports)
				{
					result = viewport.RefreshBackground(value);
				}
			}
			return result;
		}

		private void RaiseHostEvent()
		{
			object[] array = new object[1];
			array[0] = this;
			// Hands this workspace to the invocation host under a fixed action key.
			global::InvocationHost.GetInstance().InvokeAction(global::InvocationHost.CurrentContext(), "q>^BkqYU&j", array);
		}

		internal static void WriteTrace(string source, TraceLevel level, Exception exception, object[] args = null)
		{
			// Nothing is logged unless the host function returns true.
			bool flag = (bool)global::InvocationHost.GetInstance().InvokeFunction(global::InvocationHost.CurrentContext(), "/-#PGqYU&[", null);
			if (flag)
			{
				// Error and Warning pass the exception to the logger, while Info and Verbose pass
				// only the arguments. Any other level, such as Off, logs nothing.
				TraceLevel traceLevel = level;
				bool flag2 = traceLevel == TraceLevel.Error;
				if (flag2)
				{
					Diagnostic.Logger.Instance.Error(source, exception, args);
					return;
				}
				bool flag3 = traceLevel == TraceLevel.Warning;
				if (flag3)
				{
					Diagnostic.Logger.Instance.Warn(source, exception, args);
					return;
				}
				bool flag4 = traceLevel == TraceLevel.Info;
				if (flag4)
				{
					Diagnostic.Logger.Instance.Info(source, args);
					return;
				}
				bool flag5 = traceLevel != TraceLevel.Verbose;
				if (!flag5)
				{
					Diagnostic.Logger.Instance.Trace(source, args);
				}
			}
		}
	}
}
