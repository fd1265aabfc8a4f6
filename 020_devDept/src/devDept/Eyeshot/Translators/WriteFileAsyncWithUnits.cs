/*
 * Base for writers whose formats record a length unit and header fields. The base constructor
 * stores entities, layers and blocks first; then each WriteParamsWithUnits constructor copies the
 * unit, author, organization and originating system through SetHeader. The obsolete list-based
 * constructors set only the unit. CheckParameters throws ArgumentNullException when entities,
 * layers or blocks are null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Base of the writers of formats that state their length unit and a header (author,
    /// organization, originating system): STEP and IFC.
    /// </summary>
    public abstract class WriteFileAsyncWithUnits : WriteFileAsync
    {
        /// <summary>The length unit the coordinates are written in.</summary>
        protected linearUnitsType units;

        /// <summary>
        /// Starts empty; only the WriteParamsWithUnits constructors replace it, through SetHeader.
        /// </summary>
        protected string author = string.Empty;

        protected string organization = string.Empty;

        protected string originatingSystem = string.Empty;

        protected WriteFileAsyncWithUnits(WriteParamsWithUnits writeParams, string filePath) : base(writeParams, filePath)
        {
            SetHeader(writeParams);
        }

        protected WriteFileAsyncWithUnits(WriteParamsWithUnits writeParams, Stream stream) : base(writeParams, stream)
        {
            SetHeader(writeParams);
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsyncWithUnits(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath, linearUnitsType units)
            : base(entList, layerList, blockDict, filePath)
        {
            // Only the unit comes from these arguments, so author, organization and originating
            // system keep their empty defaults.
            this.units = units;
        }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsyncWithUnits(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream, linearUnitsType units)
            : base(entList, layerList, blockDict, stream)
        {
            this.units = units;
        }

        /// <summary>
        /// Shared by the path and stream constructors, so both kinds of writer take the same unit
        /// and header from the parameters.
        /// </summary>
        private void SetHeader(WriteParamsWithUnits writeParams)
        {
            units = writeParams.Units;
            author = writeParams.Author;
            organization = writeParams.Organization;
            originatingSystem = writeParams.OriginatingSystem;
        }

        protected string UnsupportedUnitsText => "Units not supported: ";

        protected string ExternalBlocksDetectedMessage => "External blocks detected.";

        /// <summary>Stops the writer at once when what it was given cannot be written: no entities, layers or blocks.</summary>
        protected void CheckParameters()
        {
            // The checks run in order and the first null one throws, so entities are reported
            // before layers, and layers before blocks.
            if (GetEntities() == null)
                throw new ArgumentNullException("entities");
            if (layers == null)
                throw new ArgumentNullException(nameof(layers));
            if (blocks == null)
                throw new ArgumentNullException(nameof(blocks));
        }
    }
}
