using System;
using System.Drawing;
using System.Windows;
using System.Windows.Media;

namespace devDept.Eyeshot.Control
{
    /// <summary>The control's size in pixels and the scale from its device-independent units to pixels.</summary>
    public abstract partial class WorkspaceBase
    {
        /// <summary>The scale from the control's device-independent units to pixels (1 at 96 dpi, or when not shown).</summary>
        internal SizeF GetScalingLevel()
        {
            PresentationSource source = PresentationSource.FromVisual(this);
            if (source == null || source.CompositionTarget == null)
                return new SizeF(1f, 1f);
            Matrix toDevice = source.CompositionTarget.TransformToDevice;
            return new SizeF((float)toDevice.M11, (float)toDevice.M22);
        }

        /// <summary>The control's size in pixels: its laid-out size, or the size asked for before it is laid out.</summary>
        public System.Drawing.Size Size
        {
            get
            {
                SizeF scale = GetScalingLevel();
                double width = ActualWidth > 0 ? ActualWidth : (double.IsNaN(Width) ? 0 : Width);
                double height = ActualHeight > 0 ? ActualHeight : (double.IsNaN(Height) ? 0 : Height);
                return new System.Drawing.Size((int)Math.Round(width * scale.Width), (int)Math.Round(height * scale.Height));
            }
            set
            {
                SizeF scale = GetScalingLevel();
                Width = value.Width / scale.Width;
                Height = value.Height / scale.Height;
            }
        }
    }
}
