// Stand-in for the Syncfusion Essential Tools controls TextBoxExt, AutoLabel, CheckBoxAdv and GradientPanel
// (Syncfusion.Windows.Forms.Tools), which no registry serves: plain WinForms TextBox, Label, CheckBox and
// Panel. Themes, colours and sizes the designers set are kept as properties and draw nothing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public Size BeforeTouchSize { get; set; }
        public Color Metrocolor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum AutoLabelPosition { Top, Custom }

    // The designers also set the label's Location, so it is not moved beside LabeledControl.
    public class AutoLabel : Label
    {
        public Control LabeledControl { get; set; }
        public AutoLabelPosition Position { get; set; }
        public int DX { get; set; }
        public int DY { get; set; }
    }

    public enum CheckBoxAdvStyle { Metro }

    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        public bool AccessibilityEnabled { get; set; }
        public Size BeforeTouchSize { get; set; }
        public CheckBoxAdvStyle Style { get; set; }
        public string ThemeName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GradientPanel : Panel, ISupportInitialize
    {
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
