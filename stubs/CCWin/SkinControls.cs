// Stand-in for the CSkin control library (CCWin): the skinned controls as plain Windows Forms
// controls. Settings that only change the skin's look are kept as properties and not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public enum AnimationType { None, HorizSlide, VertSlide, Fade }

    public enum DrawStyle { None, Img, Draw }

    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public DrawStyle DrawType { get; set; }
        public Rectangle BackRectangle { get; set; }
        public bool Create { get; set; }
        public bool Palace { get; set; }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color RectBackColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public Color TitleBorderColor { get; set; }
        public Color TitleRectBackColor { get; set; }
        public RoundStyle TitleRoundStyle { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Right, Top, Bottom }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public bool ItemStretch { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public Image PageNorml { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class SkinComboBox : ComboBox
    {
        public string WaterText { get; set; }
    }

    public class SkinNumericUpDown : NumericUpDown
    {
    }

    /// <summary>The text box inside a SkinTextBox; its water text (the skin's hint) is kept, not drawn.</summary>
    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>
    /// A panel that holds the text box SkinTxt and, at its right, an icon; a click on the icon
    /// raises IconClick.
    /// </summary>
    public class SkinTextBox : Panel
    {
        private readonly PictureBox iconBox = new PictureBox();

        public SkinTextBox()
        {
            SkinTxt = new WaterTextBox();
            iconBox.Dock = DockStyle.Right;
            iconBox.Width = 24;
            iconBox.SizeMode = PictureBoxSizeMode.CenterImage;
            iconBox.Click += (sender, e) => IconClick?.Invoke(this, e);
            Controls.Add(SkinTxt);
            Controls.Add(iconBox);
        }

        public event EventHandler IconClick;

        public WaterTextBox SkinTxt { get; }

        public Image Icon
        {
            get { return iconBox.Image; }
            set { iconBox.Image = value; }
        }

        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public Image MouseBack { get; set; }
        public Image DownBack { get; set; }
        public Image NormlBack { get; set; }
        public char IsPasswordChat { get; set; }
        public bool IsSystemPasswordChar { get; set; }
        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
    }

    /// <summary>
    /// A small on-screen keyboard shown at (x, y); each key types its character into the text box
    /// it was given, ← deletes the last character.
    /// </summary>
    public class PassKey : Form
    {
        private const string Keys = "1234567890qwertyuiopasdfghjklzxcvbnm";

        public PassKey(int x, int y, TextBox textBox)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(x, y);
            ClientSize = new Size(10 * 26 + 4, 4 * 26 + 4);
            Text = "软键盘";
            for (int i = 0; i <= Keys.Length; i++)
            {
                string key = i < Keys.Length ? Keys[i].ToString() : "←";
                Button button = new Button { Text = key, Size = new Size(26, 26), Location = new Point(2 + i % 10 * 26, 2 + i / 10 * 26) };
                button.Click += (sender, e) =>
                {
                    if (key == "←")
                        textBox.Text = textBox.Text.Length > 0 ? textBox.Text.Substring(0, textBox.Text.Length - 1) : "";
                    else
                        textBox.Text += key;
                };
                Controls.Add(button);
            }
        }
    }
}
