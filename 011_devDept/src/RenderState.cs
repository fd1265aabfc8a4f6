/*
 * Abstract base holding three string settings (lighting, visibility and default visibility) as
 * plain get and set properties with no checks or change notification.
 */
#region


#endregion

internal abstract class RenderState
{
    #region Properties  

    private string lighting;
    private string visible;
    private string defaultVisible;

    protected RenderState()
    {
    }

    public string Lighting
    {
        get { return lighting; }
        set { lighting = value; }
    }

    public string Visible
    {
        get { return visible; }
        set { visible = value; }
    }

    public string DefaultVisible
    {
        get { return defaultVisible; }
        set { defaultVisible = value; }
    }

    #endregion
}
