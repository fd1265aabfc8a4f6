using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Diagnostics;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// WriteParams
	/// </summary>
	public class WriteParams
	{
		#region Constructors

		/// <summary>
		/// WriteParams
		/// </summary>
		/// <param name="workspace">Workspace</param>
		/// <param name="selectedOnly">Indicates whether to write only selected items.</param>
		/// <param name="openBlockOnly">Set to true to export only the entities of the open block (if any), false to export the model space entities. Only applies to blocked drastings, has no effect on non blocked drawings.</param>
		public WriteParams(IWorkspace workspace, bool selectedOnly = false, bool openBlockOnly = false) : this(workspace.Document, selectedOnly, openBlockOnly) { }

        /// <summary>
        /// WriteParams
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        /// <param name="openBlockOnly">Set to true to export only the entities of the open block (if any), false to export the model space entities. Only applies to blocked drastings, has no effect on non blocked drawings.</param>
        public WriteParams(Document document, bool selectedOnly = false, bool openBlockOnly = false) : this(document.RootBlock.Entities, document.Layers, document.Blocks, selectedOnly)
        {
            // The entities, layers and blocks all come from the document; the entities are its
            // root block's, the model space, which its blocks then know. The open block's name
            // is recorded only when openBlockOnly is true and model space is not open, so
            // OpenBlock is read only in that case.
            if (openBlockOnly && !document.IsModelSpaceOpen())
            {
                SetOpenBlockName(document.OpenBlock.Name);
            }
        }

		/// <summary>
		/// WriteParams.
		/// </summary>
		/// <param name="entities">Entities</param>
		/// <param name="layers">Layers</param>
		/// <param name="blocks">Blocks</param>
		/// <param name="selectedOnly">Indicates whether to write only selected items.</param>
		public WriteParams(IList<Entity> entities = null, LayerKeyedCollection layers = null, BlockKeyedCollection blocks = null, bool selectedOnly = false)
		{
			// A null argument keeps the empty default collection, so Entities, Blocks and Layers
			// are non-null right after construction. The setters below still accept null.
			if (entities != null)
				Entities = entities;
			if (blocks != null)
				Blocks = blocks;
			if (layers != null)
				Layers = layers;
			SelectedOnly = selectedOnly;
		}

        #endregion

        #region Properties

        /// <summary>
        /// Entities
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IList<Entity> entities = new List<Entity>();
		public IList<Entity> Entities { get { return entities; } set { entities = value; } }
		
		/// <summary>
		/// Blocks.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private BlockKeyedCollection blocks = new BlockKeyedCollection();
		public BlockKeyedCollection Blocks
		{
			get
			{
				return blocks;
			}

			set
			{
				blocks = value;
			}
		}
		
		/// <summary>
		/// Layers
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private LayerKeyedCollection layers = new LayerKeyedCollection();
		public LayerKeyedCollection Layers { get { return layers; } set { layers = value; } }

        /// <summary>
        /// Indicates whether to write only selected items.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool selectedOnly;
        public bool SelectedOnly { get { return selectedOnly; } set { selectedOnly = value; } }

        /// <summary>
		/// Set to true to export only the entities of the open block (if any), false to export the model space entities. Only applies to blocked drastings, has no effect on non blocked drawings.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string openBlockName;
        protected internal string OpenBlockName => openBlockName;
		/// <summary>
		/// Only the Document constructor calls this, so the name is fixed once the object is built
		/// and stays null otherwise.
		/// </summary>
		private void SetOpenBlockName(string value) { openBlockName = value; }

		#endregion
	}
}
