// Stand-in for the control library's shared part (Infragistics.Win): appearance objects and the
// enumerations that the designer code sets. Only what src/ uses; the values are stored as given.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { None, Rounded1, Solid, Dotted }
    public enum GradientStyle { Vertical, Horizontal }
    public enum GradientAlignment { Element }
    public enum TextTrimming { EllipsisCharacter }
    public enum HeaderStyle { WindowsXPCommand }
    public enum ButtonDisplayStyle { Always, OnMouseEnter }
    public enum AutoCompleteMode { Suggest }

    /// <summary>Cosmetic settings of an element, kept as given.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { Year }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Wizard }
}
