using System.Windows;

namespace devDept.Graphics
{
    /// <summary>A user-interface element's setting changed: the element and the property (none for a change of a collection).</summary>
    public class UIRoutedEventArgs : RoutedEventArgs
    {
        public UIRoutedEventArgs(RoutedEvent routedEvent, object source, DependencyProperty property)
            : base(routedEvent, source)
        {
            Property = property;
        }

        public DependencyProperty Property { get; }
    }

    public delegate void UIRoutedEventHandler(object sender, UIRoutedEventArgs e);
}
