using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// What the DXF and DWG writers take when the entities are chosen by the caller: the entities,
    /// and the tables and units of the drawing they come from, gathered into a document written as
    /// a whole.
    /// </summary>
    public class WriteAutodeskParams : WriteAutodeskNetParams
    {
        public WriteAutodeskParams(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
            TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units)
            : base(Gather(entities, layers, blocks, materials, textStyles, lineTypes, units)) { }

        private static Document Gather(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
            TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, linearUnitsType units)
        {
            var document = new Document { Layers = layers, Blocks = blocks, Materials = materials, TextStyles = textStyles, LineTypes = lineTypes, Units = units };
            document.Entities.AddRange(entities);
            return document;
        }
    }

    public partial class WriteAutodesk
    {
        /// <param name="writeParams">The document written and how.</param>
        /// <param name="filePath">The file written (DXF or DWG by its extension).</param>
        public WriteAutodesk(WriteAutodeskParams writeParams, string filePath) : this((WriteAutodeskNetParams)writeParams, filePath) { }
    }
}
