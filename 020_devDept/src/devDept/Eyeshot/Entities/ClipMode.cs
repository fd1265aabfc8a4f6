namespace devDept.Eyeshot.Entities
{
    /// <summary>What a cut by a plane does with the mesh.</summary>
    internal enum ClipMode
    {
        /// <summary>Takes away the part in front of the plane.</summary>
        Trim
    }
}
