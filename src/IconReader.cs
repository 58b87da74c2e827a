using System.Drawing;
using System.IO;

namespace tracknplan
{
    /// <summary>
    /// Gives the icon the system associates with a file.
    /// </summary>
    public class IconReader
    {
        public enum EnumIconSize
        {
            Large = 0,
            Small = 1
        }

        /// <summary>
        /// Returns the file's associated icon, at the given size, or null when the file cannot be
        /// read. linkOverlay asks for the shortcut arrow, which these icons do not carry.
        /// </summary>
        public static Icon GetFileIcon(string name, EnumIconSize size, bool linkOverlay)
        {
            try
            {
                if (!File.Exists(name))
                {
                    return null;
                }
                Icon icon = Icon.ExtractAssociatedIcon(name);
                int side = size == EnumIconSize.Small ? 16 : 32;
                return icon == null ? null : new Icon(icon, side, side);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
