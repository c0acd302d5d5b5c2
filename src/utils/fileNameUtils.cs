using System.IO;
using System.Windows.Forms;

namespace WhatsRobo.utils
{
    /// <summary>
    /// Names of the saved CSV import layouts, kept in a Layouts folder beside the executable.
    /// </summary>
    public static class fileNameUtils
    {
        public const string layoutExtension = ".xml";

        public static string getLayoutDir()
        {
            return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Layouts");
        }

        public static string getFullLayoutFileName(string pLayoutName)
        {
            return Path.Combine(getLayoutDir(), pLayoutName + layoutExtension);
        }

        public static string getLayoutFileName(string pFullLayoutFileName)
        {
            return Path.GetFileNameWithoutExtension(pFullLayoutFileName);
        }
    }
}
