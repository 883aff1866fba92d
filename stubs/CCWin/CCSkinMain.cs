// Stand-in for the CSkin control library (CCWin): plain Windows Forms types with only the
// members this program's forms use. The skin drawing of the original is not rebuilt.
using System.Windows.Forms;

namespace CCWin
{
    public enum TitleType { None, Title, EffectTitle }

    public enum MobileStyle { None, TitleMobile, Mobile }

    /// <summary>The skinned main form: a plain Form with the skin settings the designers set.</summary>
    public class CCSkinMain : Form
    {
        public bool CanResize { get; set; } = true;

        public TitleType EffectCaption { get; set; } = TitleType.Title;

        public MobileStyle Mobile { get; set; } = MobileStyle.Mobile;
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }

    public enum RoundStyle { None, All, Left, Right, Top, Bottom, BottomLeft, BottomRight }
}
