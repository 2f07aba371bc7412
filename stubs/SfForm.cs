// Stand-in for the Syncfusion WinForms SfForm and SfButton (Syncfusion.WinForms.Controls), which no
// registry serves: a plain Form and Button whose Style settings are kept as properties.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public FormStyleInfo Style { get; } = new FormStyleInfo();

        // The screens end their dialogs with Dispose(). Mono's ShowDialog leaves the other forms
        // disabled when a modal form is disposed while shown, so end the dialog first.
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && Visible)
            {
                if (DialogResult == DialogResult.None)
                    DialogResult = DialogResult.Cancel;
                Hide();
            }
            base.Dispose(disposing);
        }
    }

    public class FormStyleInfo
    {
        public TitleBarStyleInfo TitleBar { get; } = new TitleBarStyleInfo();
        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
        public Color BackColor { get; set; }
    }

    public class TitleBarStyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color IconBackColor { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public Color HelpButtonForeColor { get; set; }
        public int Height { get; set; }
        public Font Font { get; set; }
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public HorizontalAlignment TextHorizontalAlignment { get; set; }
        public VerticalAlignment TextVerticalAlignment { get; set; }
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class SfButton : Button
    {
        public ButtonStyleInfo Style { get; } = new ButtonStyleInfo();
        public Size ImageSize { get; set; }
    }

    public class ButtonStyleInfo
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
    }
}
