using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>What <see cref="WriteFile"/> writes: the entities and the document's tables, and how the model file is stored.</summary>
    public class WriteFileParams : WriteParams
    {
        public WriteFileParams(IList<Entity> entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
            TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, contentType content, serializationType serialization,
            linearUnitsType units, bool selectedOnly, HatchPatternKeyedCollection hatchPatterns, byte[] thumbnail)
            : base(entities, layers, blocks, selectedOnly)
        {
            Materials = materials;
            TextStyles = textStyles;
            LineTypes = lineTypes;
            Content = content;
            Serialization = serialization;
            Units = units;
            HatchPatterns = hatchPatterns;
            Thumbnail = thumbnail;
        }

        public MaterialKeyedCollection Materials { get; }

        public TextStyleKeyedCollection TextStyles { get; }

        public LineTypeKeyedCollection LineTypes { get; }

        public HatchPatternKeyedCollection HatchPatterns { get; }

        /// <summary>What the file keeps of each entity.</summary>
        public contentType Content { get; }

        public serializationType Serialization { get; }

        public linearUnitsType Units { get; }

        /// <summary>The picture of the model kept in the file (null for none).</summary>
        public byte[] Thumbnail { get; }
    }
}
