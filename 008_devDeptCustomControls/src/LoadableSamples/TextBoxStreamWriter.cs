/*
 * Sends text written through this TextWriter into a WPF TextBox, and only Write(char) is
 * overridden, so string and line writes arrive one character at a time.
 */
using System.IO;
using System.Text;
using System.Windows.Controls;

namespace devDept.CustomControls.LoadableSamples
{
    internal class TextBoxStreamWriter : TextWriter
    {
        private TextBox _output;

        public TextBoxStreamWriter(TextBox output)
        {
            _output = output;
        }

        public override void Write(char value)
        {
            base.Write(value);

            // AppendText touches the control, so writes must come from the TextBox's UI thread.
            _output.AppendText(value.ToString());
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }

}
