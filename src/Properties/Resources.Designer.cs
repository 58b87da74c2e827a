namespace tracknplan.Properties {
    using System.Drawing;

    /// <summary>
    /// The images of the menus and toolbars. Each is a blank placeholder: a transparent
    /// 16 x 16 bitmap.
    /// </summary>
    internal class Resources {

        private static Bitmap blank() {
            return new Bitmap(16, 16);
        }

        internal static Bitmap icon_apt {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_close {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_collapseAll {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_copy {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_cut {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_delete {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_deselect {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_down {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_expandAll {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_explore {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_font {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_font_back_color {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_hyperlink {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_left {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_message {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_new {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_next {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_open {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_paste {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_previous {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_right {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtf {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfAlignCenter {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfAlignLeft {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfAlignRight {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfBold {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfBullet {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfDecreaseFont {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfIncreaseFont {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfItalic {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfJustified {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfLeft {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfRight {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_rtfUnderscore {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_save {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_select {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_up {
            get {
                return blank();
            }
        }

        internal static Bitmap icon_validate1 {
            get {
                return blank();
            }
        }
    }
}
