using System.Drawing;
using System.Windows.Forms;

namespace tracknplan
{
    /// <summary>
    /// A combo box that draws, before each item's text, the image of its ImageList whose index is
    /// the item's index.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private ImageList _imageList;

        public ImageList ImageList
        {
            get { return _imageList; }
            set { _imageList = value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                int x = e.Bounds.Left;
                if (_imageList != null && e.Index < _imageList.Images.Count)
                {
                    _imageList.Draw(e.Graphics, x, e.Bounds.Top, e.Index);
                    x += _imageList.ImageSize.Width + 2;
                }
                using (Brush brush = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString("" + Items[e.Index], e.Font, brush, x, e.Bounds.Top);
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
