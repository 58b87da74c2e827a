using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace tracknplan
{
    /// <summary>
    /// A TextWriter that appends what is written to a rich text box: the console tab.
    /// </summary>
    public class TextBoxWriter : TextWriter
    {
        private RichTextBox _textBox;

        public TextBoxWriter(RichTextBox textBox)
        {
            _textBox = textBox;
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void Write(char value)
        {
            Write(value.ToString());
        }

        public override void Write(string value)
        {
            if (_textBox.IsDisposed)
            {
                return;
            }
            // Background workers write too: their text is handed to the thread of the box.
            if (_textBox.InvokeRequired && _textBox.IsHandleCreated)
            {
                _textBox.BeginInvoke(new Action<string>(_textBox.AppendText), value);
            }
            else
            {
                _textBox.AppendText(value);
            }
        }
    }
}
