using devDept.Eyeshot;

namespace devDept.CustomControls.LoadableSamples
{
    internal partial class SampleListEntry
    {
        /// <summary>
        /// Whether the sample runs in this product's edition (as the list worked it out); needed is
        /// the edition the sample asks for.
        /// </summary>
        internal bool IsEnabled(out licenseType needed)
        {
            needed = _licenseType;
            return _enabled;
        }
    }
}
