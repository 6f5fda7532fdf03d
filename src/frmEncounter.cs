/*
 * Shows one encounter of a patient. The caller sets the public ID and flag fields before Show, and
 * Load builds the title from them. Each ICD-9-CM button opens a lookup window given this form, and
 * on close the main menu is shown again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Simple_EMR
{
    public partial class frmEncounter : Form
    {
        #region Variables

        public bool new_encounter;
        public bool new_complaint;
        public int encounter_ID;
        public int complaint_ID;
        public int patient_ID;

        #endregion

        #region Constructors, Deconstructors

        public frmEncounter()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void frmEncounter_Load(object sender, EventArgs e)
        {
            // A follow-up names the complaint and the encounter it follows.
            Text = "Encounter: patient " + patient_ID + (new_complaint ? ", new complaint"
                : ", complaint " + complaint_ID + ", follow-up to encounter " + encounter_ID);
        }

        /// <summary>
        /// Opens the ICD-9-CM lookup; codetype 1 adds to the assessment, otherwise to the plan.
        /// </summary>
        private void showICD(int codetype)
        {
            frmICD f = new frmICD();
            f.fe = this;
            f.codetype = codetype;
            // The code list is read as plain text from icd9.txt beside the executable, so a
            // missing file throws here before the lookup appears.
            f.ieICDContent.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "icd9.txt"), RichTextBoxStreamType.PlainText);
            f.Show();
        }

        private void btnAssessmentICD_Click(object sender, EventArgs e)
        {
            showICD(1);
        }

        private void btnPlanICD_Click(object sender, EventArgs e)
        {
            showICD(2);
        }

        private void frmEncounter_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This form is left out of the count: with this form and one other child open, the
            // count is 1 and the menu is shown.
            if (Array.FindAll(MdiParent.MdiChildren, c => c != this).Length == 1)
                ((MainFrm)this.MdiParent).showMM();
        }

        #endregion
    }
}
