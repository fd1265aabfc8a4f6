/*
 * Draws one of three fixed glyphs, chosen by Kind and filled with the Foreground brush.
 * GetGeometry parses path markup laid out on a 24 by 24 grid; the square kinds put a frame in
 * front of the glyph, whose inner rectangle the parser's default even-odd fill leaves empty.
 * OnRender scales that grid to the control's smaller side and centres it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ValvoTec.Controls.Icons
{
    public enum PathIconKind
    {
        Question,
        QuestionSquare,
        ExclamationSquare
    }

    /// <summary>
    /// A vector glyph chosen by <see cref="Kind"/>, drawn in the control's Foreground and scaled
    /// to fit its size.
    /// </summary>
    public class PathIcon : Control
    {
        /// <summary>
        /// Kind defaults to Question, and AffectsRender redraws the control when it changes.
        /// </summary>
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            nameof(Kind), typeof(PathIconKind), typeof(PathIcon),
            new FrameworkPropertyMetadata(PathIconKind.Question, FrameworkPropertyMetadataOptions.AffectsRender));

        static PathIcon()
        {
            // Overridden for this type to default to black and to redraw on a new brush, while
            // still inheriting from the parent.
            ForegroundProperty.OverrideMetadata(typeof(PathIcon),
                new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits));
        }

        public PathIconKind Kind
        {
            get => (PathIconKind)GetValue(KindProperty);
            set => SetValue(KindProperty, value);
        }

        /// <summary>The glyph of each kind on a 24 x 24 grid.</summary>
        public static Geometry GetGeometry(PathIconKind kind)
        {
            const string question = "M12,4 C8.7,4 7,6 7,8.5 L9.5,8.5 C9.5,7.2 10.4,6.3 12,6.3 C13.6,6.3 14.5,7.2 14.5,8.4 C14.5,10.6 11,10.6 11,14 L13,14 C13,11.6 16.8,11.2 16.8,8.3 C16.8,5.8 14.9,4 12,4 Z M10.8,16 L13.2,16 L13.2,18.4 L10.8,18.4 Z";
            const string square = "M3,3 L21,3 L21,21 L3,21 Z M5,5 L5,19 L19,19 L19,5 Z ";
            switch (kind)
            {
                case PathIconKind.QuestionSquare:
                    return Geometry.Parse(square + question);
                case PathIconKind.ExclamationSquare:
                    return Geometry.Parse(square + "M10.8,6 L13.2,6 L13.2,14 L10.8,14 Z M10.8,15.8 L13.2,15.8 L13.2,18.2 L10.8,18.2 Z");
                default:
                    return Geometry.Parse(question);
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            double size = System.Math.Min(ActualWidth, ActualHeight);
            // A control with no width or height yet draws nothing.
            if (size <= 0)
            {
                return;
            }
            Geometry geometry = GetGeometry(Kind).Clone();
            // Scaling is applied before the offset. Example: a 48 x 30 control gives size 30,
            // scale 1.25 and an offset of (9, 0).
            double scale = size / 24d;
            geometry.Transform = new TransformGroup
            {
                Children =
                {
                    new ScaleTransform(scale, scale),
                    new TranslateTransform((ActualWidth - size) / 2, (ActualHeight - size) / 2)
                }
            };
            // No pen is passed, so the glyph is filled only.
            drawingContext.DrawGeometry(Foreground, null, geometry);
        }
    }
}
