// Stand-in for MetroFramework (MetroModernUI), which no package registry here serves: the types and
// members that this program uses, on plain WinForms bases; nothing is drawn differently.
// This file: namespace MetroFramework.Forms.

using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { None }

    /// <summary>A plain <see cref="Form"/>; the Metro settings are only kept.</summary>
    public class MetroForm : Form
    {
        public MetroFormShadowType ShadowType { get; set; } = MetroFormShadowType.None;

        /// <summary>Kept only; the form's own border decides whether it can be resized.</summary>
        public bool Resizable { get; set; } = true;

        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
    }
}
