using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    /// <summary>The parameters of the writers that also write materials.</summary>
    public partial class WriteParamsWithMaterials : WriteParams
    {
        public WriteParamsWithMaterials(Document document, bool selectedOnly = false, bool openBlockOnly = false) : base(document, selectedOnly, openBlockOnly)
        {
            Materials = document.Materials;
        }

        /// <summary>The materials.</summary>
        public MaterialKeyedCollection Materials { get; }
    }
}
