/*
 * Holds a border's color, corner radius and visibility as WPF dependency properties of a framework
 * element. Each property's change callback copies the new value into a private field, sets the
 * modified flag through SetInvalidated and raises a direct PropertyChanged routed event that names
 * the changed property. Callers can therefore poll IsInvalidated or listen to the event.
 * ParentWorkspace links the settings to a Workspace and borrows its DataContext, and
 * HasNonDefaultValues compares the current values against the built-in defaults.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Windows;
using System.Collections.Specialized;
using devDept.Eyeshot.Control.Converters;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    [Serializable, TypeConverter(typeof(BorderConverter))]
    public class BorderSettings : FrameworkElement
    {
        #region Constructors

        public BorderSettings() :
            this(GetDefaultColor(), GetDefaultCornerRadius(), true)
        {
        }

        /// <summary>
        /// The color arrives as a System.Drawing.Color and is converted to a WPF brush before it is
        /// stored.
        /// </summary>
        public BorderSettings(System.Drawing.Color color, int cornerRadius, bool visible)
        {
            Color        = RenderContextUtility.ConvertColor(color);
            CornerRadius = cornerRadius;
            Visible      = visible;
            // WPF raises no change callback when a value equals the current one, for example
            // CornerRadius 0 or Visible true, so this explicit call marks the settings invalidated
            // regardless.
            SetInvalidated(true);
        }
        #endregion

        /// <summary>
        /// The metadata defaults come from GetDefaultColor and GetDefaultCornerRadius, so an unset
        /// property and a default-constructed instance agree.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.Register("Color", typeof(Brush), typeof(BorderSettings),
                new FrameworkPropertyMetadata(RenderContextUtility.ConvertColor(GetDefaultColor()),
                    FrameworkPropertyMetadataOptions.None, ColorChanged)); 

        protected internal virtual Workspace ParentWorkspace
        {
            get => _parentWorkspace;
            set
            {
                _parentWorkspace = value;
                // DataContext is copied only while none is set, so an explicitly assigned one
                // wins, and setting the workspace back to null does not clear it.
                if (DataContext == null && _parentWorkspace != null)
                {
                    DataContext = _parentWorkspace.DataContext;
                }
            }
        }

        [Description("The border color.")]
        public Brush Color
        {
            get => (Brush)GetValue(ColorProperty);
            // SetCurrentValue changes the effective value without replacing a binding or style
            // setter on the property, unlike SetValue.
            set => SetCurrentValue(ColorProperty, value);
        }

        /// <summary>
        /// The same pattern as VisibleChanged and CornerRadiusChanged: WPF calls it only when the
        /// effective value changes, and the field, then the flag, then the event are updated in
        /// that order.
        /// </summary>
        private static void ColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BorderSettings borderSettings = (BorderSettings)d;
            borderSettings._color = (Brush)e.NewValue;
            borderSettings.SetInvalidated(true);

            borderSettings.RaisePropertyChangedEvent(borderSettings, e.Property);
        }

        private Brush _color;

        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(bool), typeof(BorderSettings),
                new FrameworkPropertyMetadata(true,
                    FrameworkPropertyMetadataOptions.None, VisibleChanged));

        [Description("The border visibility status.")]
        public bool Visible
        {
            get => (bool)GetValue(VisibleProperty);
            set => SetCurrentValue(VisibleProperty, value);
        }

        private static void VisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BorderSettings borderSettings = (BorderSettings)d;
            borderSettings._visible = (bool)e.NewValue;
            borderSettings.SetInvalidated(true);

            borderSettings.RaisePropertyChangedEvent(borderSettings, e.Property);
        }
        private bool _visible;

        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.Register("CornerRadius", typeof(int), typeof(BorderSettings),
                new FrameworkPropertyMetadata(GetDefaultCornerRadius(),
                    FrameworkPropertyMetadataOptions.None, CornerRadiusChanged));

        [Description("The border corner radius.")]
        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetCurrentValue(CornerRadiusProperty, value);
        }

        private static void CornerRadiusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BorderSettings borderSettings = (BorderSettings)d;
            borderSettings._cornerRadius = (int)e.NewValue;
            borderSettings.SetInvalidated(true);

            borderSettings.RaisePropertyChangedEvent(borderSettings, e.Property);
        }
        private int _cornerRadius;

        private static System.Drawing.Color GetDefaultColor()
        {
            // Opaque gray: alpha 255, with red, green and blue all set to 130.
            return System.Drawing.Color.FromArgb(255, 130, 130, 130);
        }

        private static int GetDefaultCornerRadius()
        {
            return 0;
        }

        private bool isModified;

        internal bool IsInvalidated()
        {
            return isModified;
        }

        /// <summary>
        /// Only this assignment changes the flag, and the constructor and change callbacks pass
        /// true.
        /// </summary>
        internal void SetInvalidated(bool v)
        {
            isModified = v;
        }

        internal bool HasNonDefaultValues()
        {
            // Any single difference is enough. A gray-130 brush with radius 0 and Visible true
            // yields false, while radius 4 or Visible false yields true. Colors compare by ARGB
            // value, not by brush instance.
            return RenderContextUtility.ConvertColor(Color).ToArgb() != GetDefaultColor().ToArgb() ||
            CornerRadius != GetDefaultCornerRadius() ||
            !Visible;
        }

        private Workspace _parentWorkspace;

        /// <summary>
        /// Direct routing delivers the event only to handlers attached to this element; it neither
        /// bubbles nor tunnels.
        /// </summary>
        public static readonly RoutedEvent PropertyChangedEvent = EventManager.RegisterRoutedEvent("PropertyChanged",
                                                                                                   RoutingStrategy.Direct,
                                                                                                   typeof (UIRoutedEventHandler),
                                                                                                   typeof (BorderSettings));

        public event UIRoutedEventHandler PropertyChanged
        {
            add => AddHandler(PropertyChangedEvent, value);
            remove => RemoveHandler(PropertyChangedEvent, value);
        }

        protected virtual void RaisePropertyChangedEvent(object source, DependencyProperty property)
        {
            UIRoutedEventArgs args = new UIRoutedEventArgs(PropertyChangedEvent, source, property);
            RaiseEvent(args);
        }

        /// <summary>
        /// Raises PropertyChanged with a null property, so handlers must treat null as a general
        /// change with no specific property.
        /// </summary>
        protected internal void ObservableCollectionPropertyChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChangedEvent(this, null);
        }
    }
}
