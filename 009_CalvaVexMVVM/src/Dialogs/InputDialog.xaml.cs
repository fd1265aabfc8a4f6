/*
 * Builds a form at run time from a dictionary of labels and starting values, giving each entry a
 * grid row with a label in column 0 and a text box in column 1, plus an optional red message row
 * spanning both columns. Confirm gathers every text box's text into Results, keyed by the label
 * held in the box's Uid. Cancel sets Results to null. Both close the supplied window, so the
 * caller reads Results once the window has closed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Interaction logic for InputDialog.xaml
    /// </summary>
    public partial class InputDialog : UserControl
    {

        /// <summary>
        /// Null until Confirm is clicked, and null again after Cancel; keys are the field labels
        /// from the constructor's dictionary.
        /// </summary>
        public Dictionary<string, string> Results { get; set; }

        /// <summary>
        /// Both buttons call Close on this window, so it must be set before either is clicked.
        /// </summary>
        public Window Window { get; set; }

        public InputDialog(Dictionary<string, string> fields, string buttonText, Window window, string validationErrorMessage)
        {
            
            InitializeComponent();
            Window = window;
            int pos_row_counter = 0;
            foreach (KeyValuePair<string, string> kvp in fields)
            {
                RowDefinition rd = new RowDefinition();
                // A default GridLength is Auto, so each row sizes to its content.
                rd.Height = new GridLength();
                DynamicGrid.RowDefinitions.Add(rd);

                //Label or Question
                Label label = new Label();
                label.Content = kvp.Key;
                label.FontSize = 12;
                DynamicGrid.Children.Add(label);
                Grid.SetRow(label, pos_row_counter);
                Grid.SetColumn(label, 0);


                //Answer
                TextBox textbox = new TextBox();
                textbox.Text = kvp.Value;
                textbox.Padding = new Thickness(6, 7, 0, 7);
                textbox.Margin = new Thickness(0, 5, 0, 5);
                textbox.FontSize = 14;
                
                textbox.KeyDown += TextBox_KeyDownOrUp;
                textbox.KeyUp += TextBox_KeyDownOrUp;
                // Confirm uses the Uid as the result key, so each value maps back to the label it
                // was shown under.
                textbox.Uid = kvp.Key;

                DynamicGrid.Children.Add(textbox);
                Grid.SetRow(textbox, pos_row_counter);
                Grid.SetColumn(textbox, 1);
                pos_row_counter++;
            }

            // A null message adds no row, while an empty string still adds an empty red box.
            if (validationErrorMessage != null)
            {
                RowDefinition rd = new RowDefinition();
                rd.Height = new GridLength();
                DynamicGrid.RowDefinitions.Add(rd);

                //Border
                Border border = new Border();
                border.BorderBrush = Brushes.Red;
                border.Padding = new Thickness(5, 5, 5, 5);
                border.Margin = new Thickness(5, 5, 5, 5);
                border.BorderThickness = new Thickness(1, 1, 1, 1);
                border.VerticalAlignment = VerticalAlignment.Top;
                border.HorizontalAlignment = HorizontalAlignment.Center;

                //TextBlock
                TextBlock validationErrorTextBlock = new TextBlock();
                validationErrorTextBlock.Text = validationErrorMessage;
                validationErrorTextBlock.FontSize = 12;
                validationErrorTextBlock.Foreground = Brushes.Red;
                validationErrorTextBlock.Padding = new Thickness(10, 5, 10, 5);
                validationErrorTextBlock.HorizontalAlignment = HorizontalAlignment.Center;

                border.Child = validationErrorTextBlock;

                DynamicGrid.Children.Add(border);
                Grid.SetRow(border, pos_row_counter);
                Grid.SetColumn(border, 0);
                Grid.SetColumnSpan(border, 2);
                pos_row_counter++;
            }

            
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {

            Results = new Dictionary<string, string>();
            // Only TextBox children are collected, so the labels and the message border are
            // skipped and the values follow the order in which fields were added.
            foreach (object element in DynamicGrid.Children)
            {
                if (element is TextBox textbox)
                {
                    // Add throws on a duplicate key, but the Uids come from dictionary keys and so
                    // are distinct.
                    Results.Add(textbox.Uid, textbox.Text);
                }
            }
            Window.Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Results = null;
            Window.Close();
        }

        private void TextBox_KeyDownOrUp(object sender, KeyEventArgs e)
        {
        }
    }
}
