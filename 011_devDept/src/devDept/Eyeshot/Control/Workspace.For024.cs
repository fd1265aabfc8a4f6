using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's members as 024's sketcher window reads them.</summary>
    public abstract partial class Workspace
    {
        /// <summary>The settings of the rendered display mode.</summary>
        public DisplayModeSettingsRendered Rendered => RenderedDisplaySettings;

        /// <summary>How the active viewport's camera rotates (and whether the user can rotate it).</summary>
        public RotateSettings Rotate => ActiveViewport.Rotate;

        /// <summary>The frame rate under which the drawing is simplified while the view moves (0: never).</summary>
        public double MinimumFramerate { get; set; }

        /// <summary>The layer the user works on: the window selects, moves and lists entities by it.</summary>
        public string ActiveLayerName { get; set; } = LayerKeyedCollection.DefaultLayerName;

        /// <summary>The layer the dimensions made in the workspace go to.</summary>
        public string DimensionLayerName { get; set; } = LayerKeyedCollection.DefaultLayerName;

        /// <summary>Gives the control the keyboard focus.</summary>
        public void SetFocus()
        {
            Focus();
        }

        /// <summary>Writes the workspace's entities and tables to the model file at the path, and waits for it.</summary>
        public void SaveFile(string fileName)
        {
            DoWork(ModelWriter(Document, fileName));
        }

        /// <summary>The writer of the document's entities and tables to the model file at the path (geometry and tessellation, compressed).</summary>
        public static WriteFile ModelWriter(Document document, string fileName)
        {
            return new WriteFile(new WriteFileParams(document.Entities, document.Layers, document.Blocks, document.Materials, document.TextStyles,
                document.LineTypes, contentType.GeometryAndTessellation, serializationType.Compressed, document.Units, false, document.HatchPatterns, null), fileName);
        }
    }
}
