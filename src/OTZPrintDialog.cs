using System.Drawing.Printing;
using System.Windows.Forms;

namespace BradaBex
{
    /// <summary>
    /// The print dialog of the print button: the framework's PrintDialog for Document.
    /// </summary>
    class OTZPrintDialog
    {
        public PrintDocument Document { get; set; }

        public DialogResult ShowDialog()
        {
            using (PrintDialog dlg = new PrintDialog())
            {
                dlg.Document = Document;
                return dlg.ShowDialog();
            }
        }
    }
}
