/*
 * Attached properties for WPF elements. WindowSize keeps width, height and minimum sizes as plain
 * doubles that default to 0 and have no change callbacks, so they only carry values for bindings
 * and styles to read. VisualStateHelper's State property lets a binding drive visual states: each
 * change to a non-null string moves the element into the visual state of that name.
 */
using System.Windows;

namespace CalvaVex.MVVM.Helpers
{
    public class WindowSize : DependencyObject
    {
        /// <summary>
        /// An element with no value set reads as 0.0, so a reader can't tell an unset width from a
        /// width of zero.
        /// </summary>
        public static readonly DependencyProperty WindowWidthProperty =
            DependencyProperty.RegisterAttached("WindowWidth", typeof(double), typeof(WindowSize), new FrameworkPropertyMetadata(0.0));

        public static void SetWindowWidth(UIElement element, double value)
        {
            element.SetValue(WindowWidthProperty, value);
        }
        public static double GetWindowWidth(UIElement element)
        {
            return (double)element.GetValue(WindowWidthProperty);
        }

        public static readonly DependencyProperty WindowHeightProperty =
            DependencyProperty.RegisterAttached("WindowHeight", typeof(double), typeof(WindowSize), new FrameworkPropertyMetadata(0.0));
        public static void SetWindowHeight(UIElement element, double value)
        {
            element.SetValue(WindowHeightProperty, value);
        }
        public static double GetWindowHeight(UIElement element)
        {
            return (double)element.GetValue(WindowHeightProperty);
        }

        public static readonly DependencyProperty WindowMinWidthProperty =
            DependencyProperty.RegisterAttached("WindowMinWidth", typeof(double), typeof(WindowSize), new FrameworkPropertyMetadata(0.0));
        public static void SetWindowMinWidth(UIElement element, double value)
        {
            element.SetValue(WindowMinWidthProperty, value);
        }
        public static double GetWindowMinWidth(UIElement element)
        {
            return (double)element.GetValue(WindowMinWidthProperty);
        }

        public static readonly DependencyProperty WindowMinHeightProperty =
            DependencyProperty.RegisterAttached("WindowMinHeight", typeof(double), typeof(WindowSize), new FrameworkPropertyMetadata(0.0));
        public static void SetWindowMinHeight(UIElement element, double value)
        {
            element.SetValue(WindowMinHeightProperty, value);
        }
        public static double GetWindowMinHeight(UIElement element)
        {
            return (double)element.GetValue(WindowMinHeightProperty);
        }
    }
    /// <summary>Helper to bind VisualState changes to properties.</summary>
    public class VisualStateHelper : DependencyObject
    {
        /// <summary>
        /// The callback runs only when the value actually changes, so setting the same state name
        /// twice plays no second transition. To re-enter a state, the value must first change to
        /// something else.
        /// </summary>
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.RegisterAttached("State", typeof(string), typeof(VisualStateHelper), new FrameworkPropertyMetadata(
                null, new PropertyChangedCallback(StateChanged)));

        /// <summary>
        /// target is cast to FrameworkElement, so setting State on a UIElement that is not a
        /// FrameworkElement throws InvalidCastException.
        /// </summary>
        internal static void StateChanged(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            string stateName = args.NewValue as string;
            // Setting State to null leaves the element in whatever visual state it already has.
            if (stateName != null)
            {
                // GoToElementState looks for state groups declared on the element itself rather
                // than in its control template, and the true argument plays transitions. Its false
                // result for an unknown state name is ignored.
                VisualStateManager.GoToElementState((FrameworkElement)target, stateName, true);
            }
        }

        public static void SetState(UIElement element, string value)
        {
            element.SetValue(StateProperty, value);
        }

        public static string GetState(UIElement element)
        {
            return (string)element.GetValue(StateProperty);
        }
    }

}
