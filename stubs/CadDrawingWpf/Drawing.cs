// Plain stand-in for the CAD library's WPF 2-D viewport control (its `Drawing` class, which 010's XAML names).
// It is a renderer and is not rebuilt: it holds the entities the program hands it and draws
// nothing. Only the members that NestingPrototype's MainWindow calls.
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.devdept.com/winfx/2008/xaml/control", "devDept.Eyeshot.Control")]

namespace devDept.Eyeshot.Control
{
    /// <summary>The viewport's background: a gradient from the bottom colour to the top one.</summary>
    public class BackgroundSettings
    {
        public Brush TopColor { get; set; }
        public Brush BottomColor { get; set; }
    }

    public class Drawing : UserControl
    {
        public new BackgroundSettings Background { get; } = new BackgroundSettings();

        /// <summary>The entities shown in the viewport.</summary>
        public EntityList Entities { get; } = new EntityList();

        /// <summary>Would fit the view to the entities' extents; this stand-in has no view.</summary>
        public void ZoomFit()
        {
        }

        /// <summary>Asks for a redraw.</summary>
        public void Invalidate()
        {
            InvalidateVisual();
        }
    }
}
