namespace devDept.Eyeshot
{
    /// <summary>
    /// The leaf of an assembly tree a piece of drawn geometry belongs to (an arc, a transformed set
    /// of segments); it carries nothing yet beyond its identity.
    /// </summary>
    internal sealed class AssemblyLeaf
    {
    }
}
