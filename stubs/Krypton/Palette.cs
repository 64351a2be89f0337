// Stand-in for the Krypton Toolkit library (ComponentFactory.Krypton.Toolkit), written from the program's calls:
// the palette enums and the palette values behind the controls' StateNormal/StatePressed/StateTracking/
// OverrideDefault and Values paths. The values of the state a control shows become its Font, ForeColor,
// BackColor and Text; the other values are kept.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Office2007Black, Office2007Blue, Office2007Silver, Office2010Blue }

    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = Top | Bottom | Left | Right }

    public enum PaletteTextHint { Inherit, AntiAlias }

    /// <summary>Text look of one state; with an owner (the state the control shows) Font and Color1 go to the control.</summary>
    public class PaletteText
    {
        private readonly Control owner;
        private Font font;
        private Color color1;

        internal PaletteText(Control owner) { this.owner = owner; }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; if (owner != null) owner.ForeColor = value; }
        }

        public Color Color2 { get; set; }

        public PaletteTextHint Hint { get; set; }
    }

    /// <summary>Content of one state: its text, padding and (for text boxes) text colour.</summary>
    public class PaletteContent
    {
        internal PaletteContent(Control owner) { ShortText = new PaletteText(owner); }

        public PaletteText ShortText { get; private set; }

        public Padding Padding { get; set; }

        public Color Color1
        {
            get { return ShortText.Color1; }
            set { ShortText.Color1 = value; }
        }
    }

    /// <summary>Background of one state; with an owner Color1 goes to the control's BackColor.</summary>
    public class PaletteBack
    {
        private readonly Control owner;
        private Color color1;

        internal PaletteBack(Control owner) { this.owner = owner; }

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; if (owner != null) owner.BackColor = value; }
        }

        public Color Color2 { get; set; }
    }

    /// <summary>Border of one state (kept).</summary>
    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
    }

    /// <summary>Back, border and content of one state.</summary>
    public class PaletteTriple
    {
        internal PaletteTriple(Control owner)
        {
            Back = new PaletteBack(owner);
            Border = new PaletteBorder();
            Content = new PaletteContent(owner);
        }

        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
        public PaletteContent Content { get; private set; }
    }

    /// <summary>The Values of a button, label or check box: Text is the control's Text.</summary>
    public class ContentValues
    {
        private readonly Control owner;

        internal ContentValues(Control owner) { this.owner = owner; }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public Color ImageTransparentColor { get; set; }
    }
}
