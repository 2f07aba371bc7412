// Stand-in for the ESC/POS USB receipt printer library (ESC_POS_USB_NET), a device that no registry
// serves. It keeps the text CetakClass sends and, on PrintDocument, writes it to the file whose path is
// the printer name, so a printed receipt can be read. Print modes, alignment and cuts print nothing.
using System.IO;
using System.Text;

namespace ESC_POS_USB_NET.Enums
{
    public enum PrinterModeState { On, Off }
}

namespace ESC_POS_USB_NET.Printer
{
    using ESC_POS_USB_NET.Enums;

    public class Printer
    {
        private readonly string printerName;
        private readonly StringBuilder document = new StringBuilder();

        public Printer(string printerName, string codepage)
        {
            this.printerName = printerName.Trim();
        }

        public void Append(string value) => document.Append(value).Append('\n');
        public void AppendWithoutLf(string value) => document.Append(value);
        public void NewLine() => document.Append('\n');
        public void PrintDocument() => File.WriteAllText(printerName, document.ToString());

        public void OpenDrawer() { }
        public void InitializePrint() { }
        public void AlignLeft() { }
        public void AlignCenter() { }
        public void CondensedMode(PrinterModeState state) { }
        public void ExpandedMode(PrinterModeState state) { }
        public void BoldMode(PrinterModeState state) { }
        public void DoubleWidth2() { }
        public void FullPaperCut() { }
    }
}
