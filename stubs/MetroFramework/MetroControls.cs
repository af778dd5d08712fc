// Stand-in for MetroFramework (MetroModernUI), which no package registry here serves: the types and
// members that this program uses, on plain WinForms bases; nothing is drawn differently.
// This file: namespace MetroFramework.Controls. Every Metro property is a plain auto-property
// that is only kept; the WinForms base does all the work.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; } = MetroLabelSize.Small;
        public MetroLabelWeight FontWeight { get; set; } = MetroLabelWeight.Regular;
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
    }

    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; } = MetroButtonSize.Medium;
        public MetroButtonWeight FontWeight { get; set; } = MetroButtonWeight.Regular;
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; } = true;
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; } = 10;
        public bool VerticalScrollbarBarColor { get; set; } = true;
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; } = 10;
        public bool UseCustomBackColor { get; set; }
    }

    public class MetroTile : Button
    {
        /// <summary>Kept only (a Button has no ActiveControl of its own).</summary>
        public Control ActiveControl { get; set; }
        /// <summary>
        /// Only kept, even when UseTileImage is true: MetroFramework paints TileImage on the tile,
        /// while here only the Button's own Image property shows a picture.
        /// </summary>
        public Image TileImage { get; set; }
        public ContentAlignment TileImageAlign { get; set; } = ContentAlignment.TopLeft;
        public MetroTileTextSize TileTextFontSize { get; set; } = MetroTileTextSize.Small;
        public MetroTileTextWeight TileTextFontWeight { get; set; } = MetroTileTextWeight.Regular;
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
        public bool UseTileImage { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        private readonly MetroTextButton customButton = new MetroTextButton();

        /// <summary>
        /// The Metro text box's side button. Here it is a detached button, never added to the
        /// text box, so what the designer sets on it changes nothing on screen.
        /// </summary>
        public MetroTextButton CustomButton
        {
            get { return customButton; }
        }

        public MetroTextBoxSize FontSize { get; set; } = MetroTextBoxSize.Medium;
        public bool UseSelectable { get; set; }
        public Color WaterMarkColor { get; set; } = Color.FromArgb(109, 109, 109);
        public Font WaterMarkFont { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                customButton.Dispose();
            }
            base.Dispose(disposing);
        }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
            public MetroThemeStyle Theme { get; set; } = MetroThemeStyle.Light;
            public bool UseSelectable { get; set; }
        }
    }

    public class MetroDateTime : DateTimePicker
    {
        public MetroDateTimeSize FontSize { get; set; } = MetroDateTimeSize.Small;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBoxSize FontSize { get; set; } = MetroCheckBoxSize.Medium;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBoxSize FontSize { get; set; } = MetroComboBoxSize.Small;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlSize FontSize { get; set; } = MetroTabControlSize.Small;
        public MetroTabControlWeight FontWeight { get; set; } = MetroTabControlWeight.Bold;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; } = true;
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; } = 10;
        public bool VerticalScrollbarBarColor { get; set; } = true;
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; } = 10;
    }

    public class MetroRadioButton : RadioButton
    {
        public MetroCheckBoxSize FontSize { get; set; } = MetroCheckBoxSize.Medium;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>
    /// Empty, so the grid keeps the plain DataGridView look, where MetroFramework's MetroGrid
    /// applies its own colors and scrollbars.
    /// </summary>
    public class MetroGrid : DataGridView
    {
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container)
            : base(container)
        {
        }
    }

    public class MetroProgressBar : ProgressBar
    {
    }
}
