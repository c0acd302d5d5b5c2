// Stand-in for Syncfusion Essential Studio for Windows Forms and its licence provider (not served
// here): plain Windows Forms controls with the members that the project's designer code sets.
// SplitButton works: a click shows its DropDownItems, and choosing one raises DropDowItemClicked.
// The licence check stays in force: no key is valid, so the key that Program registers is refused
// and, as the product does with an invalid key, the user is told so when the first Syncfusion form
// is created; the program then goes on.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static bool _userTold;

        public static void RegisterLicense(string licenseKey)
        {
            // No key is valid here: the key is refused.
        }

        internal static void ValidateLicense()
        {
            if (_userTold)
                return;
            _userTold = true;
            System.Windows.MessageBox.Show("The Syncfusion license key registered by this application is invalid.",
                "Syncfusion License", System.Windows.MessageBoxButton.OK);
        }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum ButtonAppearance { Metro }

    public enum VisualTheme { Metro }

    public class MetroForm : Form
    {
        public MetroForm()
        {
            Licensing.SyncfusionLicenseProvider.ValidateLicense();
        }

        public Color BorderColor { get; set; }
        public Color CaptionBarColor { get; set; }
        public Color CaptionButtonColor { get; set; }
        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public bool DropShadow { get; set; }
    }

    public class ButtonAdv : Button
    {
        public ButtonAppearance Appearance { get; set; }
        public Size BeforeTouchSize { get; set; }
        public string ThemeName { get; set; }
        public bool UseVisualStyle { get; set; }
    }

    public static class SkinManager
    {
        public static void SetVisualStyle(Control control, VisualTheme theme)
        {
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum Position { Bottom }

    public enum SplitButtonVisualStyle { Metro }

    public class toolstripitem : ToolStripMenuItem
    {
    }

    public class MetroSplitButtonRenderer
    {
        public SplitButton SplitButton { get; set; }
    }

    public class AutoLabel : Label
    {
    }

    public class SplitButton : Button
    {
        private readonly ContextMenuStrip _dropDown = new ContextMenuStrip();

        public event ToolStripItemClickedEventHandler DropDowItemClicked;

        public SplitButton()
        {
            _dropDown.ItemClicked += (sender, e) =>
            {
                _dropDown.Close();
                DropDowItemClicked?.Invoke(this, e);
            };
        }

        public ToolStripItemCollection DropDownItems => _dropDown.Items;
        public Size BeforeTouchSize { get; set; }
        public Color DropDownIconColor { get; set; }
        public Position DropDownPosition { get; set; }
        public MetroSplitButtonRenderer Renderer { get; set; }
        public bool ShowDropDownOnButtonClick { get; set; }
        public SplitButtonVisualStyle Style { get; set; }
        public string ThemeName { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            _dropDown.Show(this, new Point(0, Height));
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    public class ParentBarItem
    {
        public string BarName { get; set; }
        public Color MetroColor { get; set; }
        public bool ShowToolTipInPopUp { get; set; }
        public bool SizeToFit { get; set; }
        public int WrapLength { get; set; }
    }
}
