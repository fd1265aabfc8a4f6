namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The active viewport's parts as the controls library (008: the machining configurators, the
    /// simulation tree) reads them on the workspace.
    /// </summary>
    public abstract partial class Workspace
    {
        /// <summary>The active viewport's camera.</summary>
        public Camera Camera => ActiveViewport.Camera;

        /// <summary>The active viewport's grid.</summary>
        public Grid Grid => ActiveViewport.Grid;

        /// <summary>The active viewport's origin symbol.</summary>
        public OriginSymbol OriginSymbol => ActiveViewport.OriginSymbol;

        /// <summary>The active viewport's labels.</summary>
        public LabelList Labels => ActiveViewport.Labels;
    }
}
