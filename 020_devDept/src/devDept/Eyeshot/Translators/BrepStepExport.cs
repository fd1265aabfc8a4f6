using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    /// <summary>How the STEP writer takes a solid in an assembly (an extension, as <see cref="EntityStepExport"/>).</summary>
    internal static class BrepStepExport
    {
        /// <summary>The solid's data as the STEP writer takes it, in the given color.</summary>
        internal static PmiContainer WriteSTEP(this Brep brep, Color color) => brep.BuildTranslationData(color);
    }
}
