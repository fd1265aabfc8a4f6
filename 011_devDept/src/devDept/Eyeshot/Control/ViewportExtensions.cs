using devDept.Eyeshot.Control;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The viewport's background as the WPF control holds it: 020's viewport keeps it as an
    /// IBackgroundSettings, made here as this assembly's BackgroundSettings on first use.
    /// </summary>
    internal static class ViewportExtensions
    {
        extension(Viewport viewport)
        {
            internal BackgroundSettings Background
            {
                get => (BackgroundSettings)(viewport.background ?? (viewport.background = new BackgroundSettings()));
                set => viewport.background = value;
            }
        }
    }
}
