using System.Windows.Media;

internal sealed class ColorConverter
{
    /// <summary>
    /// Converts a WPF SolidColorBrush to a System.Drawing.Color
    /// </summary>
    internal static System.Drawing.Color SolidBrushToColor(SolidColorBrush brush)
    {
        if (brush == null)
            return System.Drawing.Color.Empty;

        var wpfColor = brush.Color;
        // The channels are copied one by one, alpha included, so a brush with alpha 128 keeps
        // alpha 128.
        return System.Drawing.Color.FromArgb(wpfColor.A, wpfColor.R, wpfColor.G, wpfColor.B);
    }

    /// <summary>
    /// Converts a Brush to a System.Drawing.Color
    /// </summary>
    internal static System.Drawing.Color BrushToColor(Brush brush)
    {
        // The solid brush check comes before the null check. A null brush returns Color.Empty, and
        // any other brush type throws.
        if (brush is SolidColorBrush)
            return SolidBrushToColor((SolidColorBrush)brush);
        if (brush == null)
            return System.Drawing.Color.Empty;

        throw new devDept.GraphicsException(ResourceDecoder.Lookup(665470872));
    }
};
