using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Renderer stand-in: the WPF brushes a grid's lines are drawn with (the major lines and the
    /// others), kept per grid so that a change of their color or opacity stays; the grid is shared
    /// with the WinForms viewport, free of WPF, so they stand here. Nothing is drawn.
    /// </summary>
    public static class GridBrushes
    {
        private sealed class LineBrushes
        {
            public readonly SolidColorBrush Major = new SolidColorBrush(Colors.DimGray);
            public readonly SolidColorBrush Minor = new SolidColorBrush(Colors.LightGray);
        }

        private static readonly ConditionalWeakTable<Grid, LineBrushes> brushes = new ConditionalWeakTable<Grid, LineBrushes>();

        extension(Grid grid)
        {
            /// <summary>The brush of the grid's major lines.</summary>
            public SolidColorBrush MajorLineColor => brushes.GetValue(grid, _ => new LineBrushes()).Major;

            /// <summary>The brush of the grid's other lines.</summary>
            public SolidColorBrush LineColor => brushes.GetValue(grid, _ => new LineBrushes()).Minor;

            /// <summary>Asks for the grid to be drawn again (renderer stand-in: nothing to draw).</summary>
            public void InvalidateVisual()
            {
            }
        }
    }
}
