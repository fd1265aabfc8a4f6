namespace devDept.Eyeshot
{
    /// <summary>What a merge of named collections does with an item whose name the destination already holds.</summary>
    public enum conflictPolicy
    {
        /// <summary>The destination's item stays; the incoming one is dropped.</summary>
        KeepExisting
    }
}
