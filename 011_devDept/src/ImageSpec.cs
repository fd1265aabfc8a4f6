/// <summary>
/// Holds an image's width, height and color as plain strings with no parsing or checks. Each
/// property reads or writes its backing field directly, and all three start as null.
/// </summary>
internal sealed class ImageSpec
{
    private string width;

    private string height;

    private string color;

    public ImageSpec()
    {
    }

    public string Width
    {
        get
        {
            return width;
        }
        set
        {
            width = value;
        }
    }

    public string Height
    {
        get
        {
            return height;
        }
        set
        {
            height = value;
        }
    }

    public string Color
    {
        get
        {
            return color;
        }
        set
        {
            color = value;
        }
    }
}
