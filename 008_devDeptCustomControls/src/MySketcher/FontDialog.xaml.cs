/*
 * A text-insertion dialog in which a view model holds the font list and the bold and italic flags,
 * while the window turns the chosen font, size and flags into a TextStyle registered on the
 * sketcher design. Edits to the text, font, size or flags all lead to UpdatePreviewText, which
 * rebuilds the style, refreshes the WPF preview and regenerates a Text entity to measure its
 * height and width. On OK the measured size and the typed angle are checked, the last Text entity
 * is converted to linear paths, and the results are left in public fields for the caller.
 */
using devDept.CustomControls.Controls.Sketch;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MySketcher
{
    /// <summary>
    /// Data context for the dialog; only FontFamily, IsBold and IsItalic raise PropertyChanged, so
    /// bindings to the other properties see only their initial values.
    /// </summary>
    public class FontDialogViewModel : INotifyPropertyChanged
    {

        public FontDialogViewModel()
        {
            // Initialize with the first font if available
            SelectedFontFamily = FontFamilies.FirstOrDefault();
        }

        /// <summary>
        /// Initialized before the constructor body runs, so the constructor can pick its first
        /// entry as the starting selection.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Windows.Media.FontFamily> FontFamilies { get; } = Fonts.SystemFontFamilies;


        public double FontSize
        {
            get;set;
        } = 12;
        FontFamily _fontFamily = SystemFonts.CaptionFontFamily;
        public FontFamily FontFamily
        {
            get => _fontFamily;
            // Raises PropertyChanged on every assignment, even when the value is unchanged, unlike
            // IsBold and IsItalic.
            set
            {
                _fontFamily = value;
                OnPropertyChanged(nameof(FontFamily));
            }
        }
        private bool isBold;
        public bool IsBold
        {
            get => isBold;
            set
            {
                if (isBold != value)
                {
                    isBold = value;
                    OnPropertyChanged(nameof(IsBold));
                }
            }
        }

        private bool isItalic;
        public bool IsItalic
        {
            get => isItalic;
            set
            {
                if (isItalic != value)
                {
                    isItalic = value;
                    OnPropertyChanged(nameof(IsItalic));
                }
            }
        }

        // Selected font family
        public FontFamily SelectedFontFamily { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        // OnPropertyChanged method using PropertyChangedEventHandler
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call means nothing happens when no binding has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// Interaction logic for FontDialog.xaml
    /// </summary>
    public partial class FontDialog : Window
    {
        /// <summary>
        /// Filled by OK_Click from the last measured Text entity; stays unchanged if the conversion
        /// throws.
        /// </summary>
        public LinearPath[] paths;
        /// <summary>
        /// The Text entity from the most recent UpdateHeightWidthDisplay call, reused by OK_Click
        /// for the path conversion.
        /// </summary>
        Text text;
        TextStyle _textStyle;
        private SketcherDesign design1;
        linearUnitsType units;
        public FontDialogViewModel ViewModel { get; }
        /// <summary>
        /// Parsed back from the displayed height and width boxes on OK, so they hold the values
        /// shown to two decimals, not the unrounded box size.
        /// </summary>
        public double desiredHeighInUnits ;
        public double desiredWidthInUnits;
        public double angle;
        public TextStyle TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
                _textStyle = value;
            }
        }
        public FontDialog(SketcherDesign desing1)
        {
            // The view model is created and set as DataContext before InitializeComponent so that
            // XAML bindings resolve against it when the controls are built.
            ViewModel = new FontDialogViewModel();
            DataContext = ViewModel; // Bind to the ViewModel
            InitializeComponent();
            this.design1 = desing1;
            units = this.design1.Units;
            // Millimeters get a 20 to 250 range in steps of 1 starting at 50; any other unit gets
            // 0.5 to 10 in steps of 0.05 starting at 5.
            FontSizeSlider.Minimum = units == linearUnitsType.Millimeters ? 20 : 0.5;
            FontSizeSlider.Maximum = units == linearUnitsType.Millimeters ? 250 : 10;

            FontSizeSlider.TickFrequency = units == linearUnitsType.Millimeters ? 1 : .05;
            FontSizeSlider.Value = units == linearUnitsType.Millimeters ? 50 : 5;
            MainText.TextChanged += MainText_TextChanged;
        }
        //This is in case someone wants to manipulate the string that the text uses
        public string GetMainText
        {
            get
            {
                return MainText.Text;
            }
        }

        private void FontSizeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // _textStyle is null until the first UpdatePreviewText call, so slider changes made
            // before that, including the constructor setting Value, do not refresh the preview.
            if (txt_height != null && txt_width != null && _textStyle != null)
            {
                UpdatePreviewText();
            }
        }

        void UpdateHeightWidthDisplay()
        {
            // Uses the slider value as the text height and the current TextStyle's name, so
            // TextStyle must already be set and registered on the design.
            text = new Text(new Point3D(0, 0, 0), MainText.Text, FontSizeSlider.Value, Text.alignmentType.BottomLeft, TextStyle.Name);
            // The regeneration tolerance follows the unit: 0.001 for millimeters and 0.0001
            // otherwise. The measured box size is only available after Regen.
            text.Regen(new devDept.Eyeshot.RegenParams(units == linearUnitsType.Millimeters ? 0.001 : 0.0001, design1));
            Size3D box = text.BoxSize;
            txt_height.Text = $"{box.Y:F2}";
            txt_width.Text = $"{box.X:F2}";
            // Any unit other than inches is labeled as millimeters.
            label_heigh.Content = units == linearUnitsType.Inches ? "Height (IN)" : "Height (MM)";
            label_width.Content = units == linearUnitsType.Inches ? "Width (IN)" : "Width (MM)";

        }

        private void UpdatePreviewText()
        {
            if (PreviewTextBlock != null)
            {
                // A new style is built on every refresh, but it is added to the design only when
                // no style with that name exists yet. Repeating a font, size and flag combination
                // therefore reuses the stored entry.
                TextStyle = CreateTextStyle();
                if (!design1.TextStyles.Contains(TextStyle.Name)) {
                    design1.TextStyles.Add(TextStyle);
				}
                // Apply font family from the selected font in the ComboBox
                if (cmbFonts.SelectedItem is FontFamily selectedFontFamily)
                {
                    PreviewTextBlock.FontFamily = selectedFontFamily;
                }

                // Apply selected font size
                double newFontSize;
                // The preview size maps the slider value to DIPs at 96 per inch; for example 50 mm
                // gives 50 / 25.4 * 96 ≈ 189 DIPs, and 5 inches gives 480 DIPs.
                if (units == linearUnitsType.Millimeters)
                {
                    // Convert from mm to DIPs
                    newFontSize = (FontSizeSlider.Value / 25.4) * 96.0;
                }
                else
                {
                    // Convert inches directly to DIPs (96 DIPs per inch)
                    newFontSize = FontSizeSlider.Value * 96.0;
                }

                PreviewTextBlock.FontSize = newFontSize;

                PreviewTextBlock.Text = MainText.Text;

                // Apply checkbox states to Bold and Italic
                PreviewTextBlock.FontWeight = BoldCheckBox.IsChecked == true ? FontWeights.Bold : FontWeights.Normal;
                PreviewTextBlock.FontStyle = ItalicCheckBox.IsChecked == true ? FontStyles.Italic : FontStyles.Normal;
                // Runs last because it measures with the TextStyle assigned at the start of this
                // method.
                UpdateHeightWidthDisplay();
            }

        }

        // Handle Bold CheckBox checked/unchecked event
        private void BoldCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdatePreviewText();
        }

        // Handle Italic CheckBox checked/unchecked event
        private void ItalicCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            UpdatePreviewText();
        }

        // Handle FontFamily selection change
        private void FontFamilyComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (PreviewTextBlock != null && cmbFonts.SelectedItem != null)
            {
                // Update the preview with the new font
                if (cmbFonts.SelectedItem is FontFamily selectedFontFamily)
                {
                    PreviewTextBlock.FontFamily = selectedFontFamily;
                    UpdatePreviewText();
                }
            }
        }

        // Ensure live text update when user types in MainText
        private void MainText_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (PreviewTextBlock != null)
            {
                UpdatePreviewText();
            }
        }
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // A null text becomes 0, which the range check below then rejects.
            desiredHeighInUnits = this.txt_height.Text != null ? System.Convert.ToDouble(this.txt_height.Text) : 0;
            desiredWidthInUnits = txt_width.Text != null ? System.Convert.ToDouble(txt_width.Text) : 0;
            // A blank angle box counts as zero rotation rather than an error.
            if (string.IsNullOrWhiteSpace(this.Angle.Text))
            {
                angle = 0;
            }
            else if (!double.TryParse(this.Angle.Text, out angle))
            {
                MessageBox.Show("Angle must be a number.",
                "Invalid Input",
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
                return;
            }
            // Both dimensions must lie in 0.1 to 10000; a width of 0.05 fails even when the height
            // is valid.
            if ((desiredHeighInUnits < .1 || desiredHeighInUnits > 10000) || 
                (desiredWidthInUnits < .1 || desiredWidthInUnits > 10000))
            {

                MessageBox.Show("Height and width must be between 0.1 and 10000 in current units.",
                "Invalid Input",
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
                return;

            }
			// The limits are exclusive, so exactly 360 or -360 is rejected while 359.9 passes.
			if((angle >= 360) || (angle <= -360)) {
                MessageBox.Show("Angle cannot be less than -360 degrees or more than +360 degrees",
                "Invalid Input",
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
                return;
            }
            try
            {
                // The text is flattened with a tolerance of 0.005 in millimeters or 0.00025
                // otherwise. Any exception is swallowed, and the dialog still closes with
                // DialogResult true.
                paths = units == linearUnitsType.Millimeters ? text.ConvertToLinearPaths(.005, design1) :
                                                                   text.ConvertToLinearPaths(.00025, design1);
            }
            catch (Exception) {}
            this.DialogResult = true;
            this.Close();
        }
        public TextStyle CreateTextStyle()
        {
            // With no font selected the style falls back to Arial.
            FontFamily selectedFont = cmbFonts.SelectedItem as FontFamily ?? new FontFamily("Arial");
            // The name encodes the font, size, bold and italic, so each combination gets its own
            // style entry.
            string textStyleName = $"{selectedFont.Source}_{FontSizeSlider.Value}{(ViewModel.IsBold ? "_B" : "")}{(ViewModel.IsItalic ? "_I" : "")}";
            string font = selectedFont.Source;
            // The bold and italic flags are read from the view model, not from the checkboxes that
            // drive the preview weight and style.
            fontStyle style = fontStyle.Regular;
            if (ViewModel.IsBold)
                style |= fontStyle.Bold;
            if (ViewModel.IsItalic)
                style |= fontStyle.Italic;

            double aspectRatio = 1.0;
            return new TextStyle(textStyleName, font, style, aspectRatio);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
         System.Windows.Controls.TextBox temp = MainText;
            // This first refresh creates the TextStyle, after which slider changes also update the
            // preview.
            UpdatePreviewText();
            MainText = temp;
        }
    }
}
