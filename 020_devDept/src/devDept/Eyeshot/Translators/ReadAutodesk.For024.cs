using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadAutodesk
    {
        /// <param name="filePath">The drawing read.</param>
        public ReadAutodesk(string filePath) : base(filePath) { }

        /// <summary>
        /// The drawing's units, from its header's $INSUNITS (whose codes 0-14 are the
        /// <see cref="linearUnitsType"/> values, 11 being one it does not support); unitless when
        /// the header does not give them or nothing was read.
        /// </summary>
        public linearUnitsType Units
        {
            get
            {
                if (pairs == null)
                    return linearUnitsType.Unitless;
                for (int i = 0; i + 1 < pairs.Count; i++)
                {
                    if (pairs[i].Key == 9 && pairs[i].Value.Trim() == "$INSUNITS" && pairs[i + 1].Key == 70
                        && int.TryParse(pairs[i + 1].Value.Trim(), out int code) && code >= 0 && code <= 14)
                        return (linearUnitsType)code;
                    if (pairs[i].Key == 0 && pairs[i].Value.Trim() == "ENDSEC")
                        break;
                }
                return linearUnitsType.Unitless;
            }
        }

        /// <summary>
        /// Adds the layers, blocks and materials read to <paramref name="workspace"/>'s document,
        /// those of a name already there excepted; the entities are left to the caller.
        /// </summary>
        public void FillAllCollectionsData(IWorkspace workspace)
        {
            Document document = workspace.Document;
            Document.mergeCollections(Layers, document.Layers, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(Blocks, document.Blocks, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(Materials, document.Materials, conflictPolicy.KeepExisting, out _, null);
        }
    }

    public partial class ReadDWF
    {
        /// <param name="filePath">The drawing read.</param>
        public ReadDWF(string filePath) : base(filePath) { }
    }
}
