using System.Windows.Forms;

namespace Simple_EMR
{
    public class Maintenance
    {
        /// <summary>
        /// Tells the user that the database's folder can't be reached. At the start only OK is
        /// offered; otherwise OK exits and Cancel stays.
        /// </summary>
        public DialogResult DatDirOffline(bool starting)
        {
            return MessageBox.Show("The data folder is offline. Press OK to exit" + (starting ? "." : ", or Cancel to stay."),
                "Data folder offline", starting ? MessageBoxButtons.OK : MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
        }
    }
}
