/*
 * Asks whether a patient's new encounter follows up their most recent complaint or starts a new
 * one. It then opens frmEncounter under the same MDI parent with the matching flags and IDs, and
 * closes itself. The caller must set patient_ID before OK is clicked, because both table adapter
 * queries use it. A database "Disk or network error." leads to the maintenance dialog and possibly
 * an application exit.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Simple_EMR
{
    public partial class frmEncounterType : Form
    {
        #region Variables

        /// <summary>
        /// Set by the caller; used by both queries and copied to frmEncounter.
        /// </summary>
        public int patient_ID;

        #endregion

        #region Constructors, Deconstructors

        public frmEncounterType()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEncounterType_Load(object sender, EventArgs e)
        {
            // Makes follow-up the default choice whenever the form loads.
            rbtnNewEncounter.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                frmEncounter f = new frmEncounter();
                                
                // A patient with no encounter yet has nothing to follow up, so gets a new complaint.
                if (rbtnNewEncounter.Checked && fTableAdapter1.GetLastEncIDForPatient(patient_ID) != null)
                {
                    // Follow-up keeps an existing complaint, so new_complaint is false and both
                    // IDs are filled in below.
                    f.new_encounter = true;
                    f.new_complaint = false;

                    // The complaint ID is taken from the second column of the first row returned.
                    f.encounter_ID = (int)fTableAdapter1.GetLastEncIDForPatient(patient_ID);
                    // Refills clinic_dbDataSet1.F, which the designer sets to clear before each
                    // fill, so Rows[0] belongs to this encounter.
                    fTableAdapter1.GetCompIDByEncID(clinic_dbDataSet1.F, f.encounter_ID);
                    f.complaint_ID = (int)clinic_dbDataSet1.F.Rows[0].ItemArray[1];
                }
                else
                {
                    // Both flags are true and no IDs are set: a fresh encounter with a fresh
                    // complaint.
                    f.new_complaint = true;
                    f.new_encounter = true;
                }

                f.patient_ID = patient_ID;
                f.MdiParent = this.MdiParent;

                f.Show();

                Cursor = System.Windows.Forms.Cursors.Default;

                this.Close();
            }
            catch (OleDbException er)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
                // Only this exact message starts recovery; other OleDb errors just restore the
                // cursor and leave the dialog open.
                if (er.Message == "Disk or network error.")
                {
                    Maintenance m = new Maintenance();
                    // On OK, sets the main form's noconfirm flag and then exits the application.
                    if (m.DatDirOffline(false) == DialogResult.OK)
                    {
                        ((MainFrm)this.Parent.Parent).noconfirm = true;
                        Application.Exit();
                    }
                }
            }
        }

        #endregion

        private void frmEncounterType_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The main menu is the only other child; Mono has already dropped this form from
            // MdiChildren here, .NET has not.
            if (Array.FindAll(MdiParent.MdiChildren, c => c != this).Length == 1)
                ((MainFrm)this.MdiParent).showMM();
        }
    }
}
