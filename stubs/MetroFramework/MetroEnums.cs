// Stand-in for MetroFramework (MetroModernUI), which no package registry here serves: the types and
// members that this program uses, on plain WinForms bases; nothing is drawn differently.
// This file: the style enums of namespace MetroFramework (only the values the program uses) and
// the empty MetroFramework.Drawing.MetroPaint that two files name in usings.

namespace MetroFramework
{
    public enum MetroColorStyle { White, Silver, Blue }

    public enum MetroThemeStyle { Light }

    public enum MetroLabelSize { Small, Tall }

    public enum MetroLabelWeight { Regular, Bold }

    public enum MetroButtonSize { Medium }

    public enum MetroButtonWeight { Regular }

    public enum MetroComboBoxSize { Small }

    public enum MetroDateTimeSize { Small }

    public enum MetroTextBoxSize { Medium }

    public enum MetroCheckBoxSize { Medium }

    public enum MetroTileTextSize { Small }

    public enum MetroTileTextWeight { Regular, Bold }

    public enum MetroTabControlSize { Small }

    public enum MetroTabControlWeight { Bold }
}

namespace MetroFramework.Drawing
{
    /// <summary>Named only by <c>using static</c>; the program uses none of its members.</summary>
    public static class MetroPaint
    {
    }
}
