namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The machining workspace: the modelling workspace that the machining simulation's timeline belongs to.
    /// Waits with the workspace's pieces.
    /// </summary>
    public partial class Manufacture : Design
    {
    }
}
