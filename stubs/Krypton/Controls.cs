// Stand-in for the Krypton Toolkit library (ComponentFactory.Krypton.Toolkit), written from the program's calls:
// the Krypton controls as subclasses of the matching Windows Forms controls, with the members the program
// uses beyond those (PaletteMode, the palette states and Values).
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            StateNormal = new PaletteTriple(this);
            StatePressed = new PaletteTriple(null);
            StateTracking = new PaletteTriple(null);
            OverrideDefault = new PaletteTriple(null);
            Values = new ContentValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateNormal { get; private set; }
        public PaletteTriple StatePressed { get; private set; }
        public PaletteTriple StateTracking { get; private set; }
        public PaletteTriple OverrideDefault { get; private set; }
        public ContentValues Values { get; private set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            // The designers write AutoSize = false where they want it off: it is on by default.
            AutoSize = true;
            StateNormal = new PaletteContent(this);
            Values = new ContentValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateNormal { get; private set; }
        public ContentValues Values { get; private set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            // The designers write AutoSize = false where they want it off: it is on by default.
            AutoSize = true;
            StateNormal = new PaletteContent(this);
            Values = new ContentValues(this);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateNormal { get; private set; }
        public ContentValues Values { get; private set; }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox() { StateNormal = new PaletteTriple(this); }

        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateNormal { get; private set; }
    }

    public class KryptonComboBox : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class KryptonListBox : ListBox
    {
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public PaletteMode PaletteMode { get; set; }
    }
}
