namespace devDept.Eyeshot
{
    public partial class EntityList
    {
        /// <summary>Whether entities have been copied or cut, so that a paste adds some.</summary>
        public bool IsClipboardDataAvailable() => _copied.Count > 0;
    }
}
