using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Diagnostics;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// WriteParams
	/// </summary>
	public class WriteParamsWithUnits : WriteParams
    {
        #region Constructors

        /// <summary>
        /// WriteParamsWithUnits
        /// </summary>
        /// <param name="workspace">Workspace</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        /// <param name="openBlockOnly">Set to true to export only the entities of the open block (if any), false to export the model space entities. Only applies to blocked drastings, has no effect on non blocked drawings.</param>
        public WriteParamsWithUnits(IWorkspace workspace, bool selectedOnly = false, bool openBlockOnly = false) : this(workspace.Document, selectedOnly, openBlockOnly) { }

        /// <summary>
        /// WriteParamsWithUnits
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        /// <param name="openBlockOnly">Set to true to export only the entities of the open block (if any), false to export the model space entities. Only applies to blocked drastings, has no effect on non blocked drawings.</param>
        public WriteParamsWithUnits(Document document, bool selectedOnly = false, bool openBlockOnly = false) : base(document, selectedOnly, openBlockOnly)
        {
            // This runs after the base constructor, so the layers, blocks and open block name all
            // come from the same document as the units.
            Units = document.Units;
        }

        /// <summary>
        /// WriteParamsWithUnits.
        /// </summary>
        /// <param name="entities">Entities</param>
        /// <param name="layers">Layers</param>
        /// <param name="blocks">Blocks</param>
        /// <param name="units">Units</param>		
        /// <param name="selectedOnly">Indicates whether to write only selected items.</param>
        public WriteParamsWithUnits(IList<Entity> entities = null, LayerKeyedCollection layers = null, BlockKeyedCollection blocks = null, linearUnitsType units = linearUnitsType.Meters, bool selectedOnly = false) : base(entities, layers, blocks, selectedOnly)
        {
            // Callers that omit units get Meters. The value is stored without being checked
            // against the units a writer supports.
            Units = units;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Units.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private linearUnitsType units;
		/// <summary>
		/// Both constructors always assign this, so the field's own default value never survives
		/// construction.
		/// </summary>
		public linearUnitsType Units { get { return units; } set { units = value; } }

		/// <summary>
		/// Name of the author
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string author = string.Empty;
		/// <summary>
		/// Author, Organization and OriginatingSystem start as empty strings, not null, so an unset
		/// header field is an empty string.
		/// </summary>
		public string Author { get { return author; } set { author = value; } }

		/// <summary>
		/// Organization or company name.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string organization = string.Empty;
		public string Organization { get { return organization; } set { organization = value; } }

		/// <summary>
		/// Originating system.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string originatingSystem = string.Empty;
		public string OriginatingSystem { get { return originatingSystem; } set { originatingSystem = value; } }

		#endregion
	}
}
