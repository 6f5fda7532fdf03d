// Stand-in for the Tablet PC SDK's InkEdit (pen input), which no registry serves: a plain
// RichTextBox with an InkMode that nothing reads, so there is no pen input here.
using System.Windows.Forms;

namespace Microsoft.Ink
{
    public enum InkMode
    {
        Disabled
    }

    public class InkEdit : RichTextBox
    {
        public InkMode InkMode { get; set; }
    }
}
