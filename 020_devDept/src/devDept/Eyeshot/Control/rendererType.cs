namespace devDept.Eyeshot.Control
{
    /// <summary>The graphics back-end a viewport renders with.</summary>
    public enum rendererType { Native, NativeExperimental, OpenGL, ModernOpenGL, Direct3D }
}
