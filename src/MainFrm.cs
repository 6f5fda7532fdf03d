/*
 * Hosts the program's windows as an MDI container: one main-menu child is created with the form,
 * parented to it on Load and shown again through showMM, and closing asks the user to confirm
 * unless noconfirm is true.
 */
using System;
using System.Windows.Forms;

namespace Simple_EMR
{
    public partial class MainFrm : Form
    {
        #region Variables

        public bool noconfirm;
        private frmMainMenu mm = new frmMainMenu();

        #endregion

        #region Constructors, Deconstructors

        public MainFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void showMM()
        {
            mm.Show();
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            mm.MdiParent = this;
            showMM();
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels the close.
            if (!noconfirm && MessageBox.Show("Exit the program?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }

        #endregion
    }
}
