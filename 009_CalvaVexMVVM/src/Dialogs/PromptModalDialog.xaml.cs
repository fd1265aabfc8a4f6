/*
 * PromptModalDialog is the content of the modal built by MessageDialog.PromptModal. It shows a
 * message, an optional section title, a description text and a primary button, a Cancel button and
 * an optional alternate button. The constructor copies the PromptModalRequest into its properties
 * and hides whatever the request leaves out. It also reserves height before the window's first
 * SizeToContent pass. Each button stores a ModalReturn in Result and closes the host window, so
 * ShowDialog returns and PromptModal reads Result. Hovering the alternate button swaps the
 * description to the alternate copy, and leaving it restores the primary copy.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Interaction logic for PromptModalDialog.xaml
    /// </summary>
    public partial class PromptModalDialog : UserControl
    {
        public string? Title { get; private set; }
        public string? Message { get; private set; }
        public string? SectionTitle { get; private set; }
        public string? PrimaryOptionDescription { get; private set; }
        public bool AlternateOptionExists { get; private set; }
        public string? AlternateOptionDescription { get; private set; }
        public bool ShowIcon { get; private set; }
        /// <summary>
        /// Only the three click handlers assign this. Closing the window any other way leaves
        /// Result at its default ModalReturn value.
        /// </summary>
        public ModalReturn Result { get; private set; }

        /// <summary>
        /// This is the host window passed in by PromptModal, and every button handler closes it.
        /// </summary>
        private Window _window { get; set; }

        public PromptModalTone Tone
        {
            get => (PromptModalTone)GetValue(ToneProperty);
            set => SetValue(ToneProperty, value);
        }

        /// <summary>
        /// The default is Attention. The callback fires only when a value differs from the current
        /// one, so setting Tone to Attention on a new instance does not trigger it.
        /// </summary>
        public static readonly DependencyProperty ToneProperty =
            DependencyProperty.Register(
                nameof(Tone),
                typeof(PromptModalTone),
                typeof(PromptModalDialog),
                new PropertyMetadata(PromptModalTone.Attention, OnToneChanged));

        public PromptModalDialog(PromptModalRequest request, Window window)
        {
            InitializeComponent();

            _window = window;

            Title = request.Title;
            SectionTitle = request.SectionTitle;
            PrimaryOptionDescription = request.PrimaryOptionDescription;
            AlternateOptionDescription = request.AlternateOptionDescription;
            Message = request.Message;
            ShowIcon = request.ShowIcon;
            // When the request's tone is Attention, this assignment raises no change callback. The
            // explicit ApplyGlyphForeground call below therefore colours the glyph in every case.
            Tone = request.Tone;
            IconGlyph.Kind = request.IconKind;
            ApplyGlyphForeground(Tone);

            // Only null hides the panel; an empty description still shows it.
            if (PrimaryOptionDescription is null)
            {
                OptionDescriptionsPanel.Visibility = Visibility.Collapsed;
            }

            MainTextBlock.Text = Message;
            SectionTitleTextBlock.Text = SectionTitle;
            if (string.IsNullOrEmpty(SectionTitle))
            {
                SectionTitleTextBlock.Visibility = Visibility.Collapsed;
            }

            DynamicTextBlock.Text = PrimaryOptionDescription;

            Confirm_Button.Content = request.PrimaryOption;
            Confirm_Button.ToolTip = "Enter";

            Cancel_Button.Content = "Cancel";
            Cancel_Button.ToolTip = "ESC";

            // A null AlternateOption hides the button, but an empty string still shows an empty
            // button.
            AlternateOptionExists = request.AlternateOption != null;
            if (!AlternateOptionExists)
            {
                Alternate_Button.Visibility = Visibility.Collapsed;
            }
            else
            {
                Alternate_Button.Content = request.AlternateOption;
            }

            if (!ShowIcon)
            {
                Icon.Visibility = Visibility.Collapsed;
            }

            // Reserve enough height for both descriptions before the window snaps to content size.
            ReserveDescriptionHeight();
        }

        // DynamicTextBlock swaps between primary and alternate copy on hover/leave; reserve
        // the taller layout up front so SizeToContent does not shrink when options are tall.
        private void ReserveDescriptionHeight()
        {
            // With no alternate copy the description text never swaps, so there is nothing to
            // reserve.
            if (string.IsNullOrEmpty(AlternateOptionDescription))
            {
                return;
            }

            // An unset WPF Width is NaN, so the estimate falls back to 80. With Width 600, the
            // text is measured at 544, which is 600 minus 56 and above the 80 floor.
            var availableWidth = _window.Width;
            var estimatedWidth = double.IsFinite(availableWidth)
                ? Math.Max(80d, availableWidth - 56d)
                : 80d;

            var primaryHeight = MeasureDescriptionHeight(PrimaryOptionDescription, estimatedWidth);
            var alternateHeight = MeasureDescriptionHeight(AlternateOptionDescription, estimatedWidth);
            // The taller of the two texts becomes DynamicTextBlock's MinHeight, so the window
            // keeps its height when the text swaps on hover.
            var reserved = Math.Max(primaryHeight, alternateHeight);

            if (double.IsFinite(reserved) && reserved > 0d)
            {
                DynamicTextBlock.MinHeight = reserved;
            }
        }

        private double MeasureDescriptionHeight(string? text, double width)
        {
            // The probe copies DynamicTextBlock's font and line settings so its wrapped height
            // matches what the real block would need at that width.
            var probe = new TextBlock
            {
                Text = text ?? string.Empty,
                FontSize = DynamicTextBlock.FontSize,
                FontFamily = DynamicTextBlock.FontFamily,
                FontWeight = DynamicTextBlock.FontWeight,
                LineHeight = DynamicTextBlock.LineHeight,
                LineStackingStrategy = DynamicTextBlock.LineStackingStrategy,
                TextWrapping = TextWrapping.Wrap,
                Width = width
            };
            // The infinite height constraint lets the text wrap freely, so DesiredSize.Height is
            // the full wrapped height.
            probe.Measure(new Size(width, double.PositiveInfinity));
            return probe.DesiredSize.Height;
        }

        private static void OnToneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is PromptModalDialog dialog)
            {
                dialog.ApplyGlyphForeground((PromptModalTone)e.NewValue);
            }
        }

        private void ApplyGlyphForeground(PromptModalTone tone)
        {
            // This guards against a call before InitializeComponent has created the named glyph.
            if (IconGlyph is null) return;

            switch (tone)
            {
                case PromptModalTone.Info:
                    // SetResourceReference keeps a dynamic link to the resource key, so the glyph
                    // follows any change to that brush resource.
                    IconGlyph.SetResourceReference(Control.ForegroundProperty, "BrushMain");
                    break;
                case PromptModalTone.Attention:
                    IconGlyph.SetResourceReference(Control.ForegroundProperty, "BrushAttentionStrong");
                    break;
                case PromptModalTone.Danger:
                    IconGlyph.SetResourceReference(Control.ForegroundProperty, "BrushDanger");
                    break;
                default:
                    // A tone value outside the three handled cases throws here, both from the
                    // constructor and from a later Tone change.
                    throw new ArgumentOutOfRangeException(nameof(tone), tone, null);
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Result = ModalReturn.Cancel;
            _window.Close();
        }

        private void Alternate_Click(object sender, RoutedEventArgs e)
        {
            Result = ModalReturn.SecondaryChoice;
            _window.Close();
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
            Result = ModalReturn.PrimaryChoice;
            _window.Close();
        }

        private void Alternate_Button_MouseEnter(object sender, MouseEventArgs e)
        {
            DynamicTextBlock.Text = AlternateOptionDescription;
        }

        private void Alternate_Button_MouseLeave(object sender, MouseEventArgs e)
        {
            DynamicTextBlock.Text = PrimaryOptionDescription;
        }
    }
}
