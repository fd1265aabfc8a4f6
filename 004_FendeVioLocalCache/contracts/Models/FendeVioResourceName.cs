namespace FendeVio.Models
{
    /// <summary>
    /// Name of a resource the server stores (an image, a workbook); its text form is the key by
    /// which the server and the local cache know it.
    /// </summary>
    public sealed class FendeVioResourceName
    {
        private readonly string _name;

        private FendeVioResourceName(string name)
        {
            _name = name;
        }

        public override string ToString() => _name;

        /// <summary>
        /// Any text that is not empty or blank names a resource.
        /// </summary>
        public static bool TryParse(string text, out FendeVioResourceName name)
        {
            name = string.IsNullOrWhiteSpace(text) ? null : new FendeVioResourceName(text);
            return name != null;
        }
    }
}
