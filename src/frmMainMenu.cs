/*
 * New Encounter opens the encounter-type window for the chosen patient under the same MDI parent,
 * then hides this menu.
 */
using System;
using System.Windows.Forms;

namespace Simple_EMR
{
    public partial class frmMainMenu : Form
    {
        #region Constructors, Deconstructors

        public frmMainMenu()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void btnNewEncounter_Click(object sender, EventArgs e)
        {
            frmEncounterType f = new frmEncounterType();
            // The up-down allows 0 to int.MaxValue, so this cast cannot overflow.
            f.patient_ID = (int)nudPatientID.Value;
            f.MdiParent = this.MdiParent;
            f.Show();
            // MainFrm.showMM() brings the main menu back.
            Hide();
        }

        #endregion
    }
}
