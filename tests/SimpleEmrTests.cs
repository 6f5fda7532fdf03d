/*
 * Runs the Simple EMR forms through their buttons and menu items the way a user would, each test
 * against a new SQLite database in a random temp folder. The constructor loads the schema script,
 * seeds table F, shows the main window and finds its single main-menu child. Dispose closes any
 * lookup windows and then the main window with noconfirm set. The helpers reach private controls
 * by reflection, click them and pump the message loop, so each handler's effects are in place
 * before the asserts run.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Simple_EMR.clinic_dbDataSetTableAdapters;
using Xunit;

// The forms share one display and one clipboard.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Simple_EMR.Tests
{
    /// <summary>
    /// Each task as the user runs it, from the main window, against a database of its own.
    /// </summary>
    public class SimpleEmrTests : IDisposable
    {
        /// <summary>
        /// Built as a field initializer, so every test gets its own main window, since xUnit makes
        /// a new class instance for each test.
        /// </summary>
        private MainFrm main = new MainFrm();
        private frmMainMenu menu;

        public SimpleEmrTests()
        {
            // A random folder name keeps each test's database apart. Sql's connection string names
            // |DataDirectory|, and the SetData call below points it at this folder.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            // The schema script sits beside the test assembly and runs as one command. It has to
            // run before the seed insert, because that insert needs table F to exist.
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clinic_db.sql")));
            // Patient 5's latest encounter is 2; patient 6's encounter 3 is later still.
            Sql("INSERT INTO F VALUES (?, ?, ?), (?, ?, ?), (?, ?, ?)", 2, 11, 5, 1, 10, 5, 3, 12, 6);
            // DoEvents lets the main window's load handling run, so the menu child exists when it
            // is looked up. Single throws if there are zero menus or more than one.
            main.Show();
            Application.DoEvents();
            menu = main.MdiChildren.OfType<frmMainMenu>().Single();
        }

        public void Dispose()
        {
            // Lookup windows are found through Application.OpenForms, not MdiChildren. ToArray
            // takes a snapshot because closing a form changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.OfType<frmICD>().ToArray())
                f.Close();
            // Without noconfirm the close path could stop and ask for confirmation, as the exit
            // test shows by contrast.
            main.noconfirm = true;
            main.Close();
        }

        /// <summary>
        /// Opens a new connection on every call and runs one non-query. The values are bound by
        /// position to the ? placeholders in order; the seed, for example, binds nine values across
        /// three rows.
        /// </summary>
        private static void Sql(string sql, params object[] values)
        {
            using (DbConnection c = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                c.ConnectionString = "Data Source=|DataDirectory|/clinic_db.db";
                c.Open();
                DbCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                foreach (object v in values)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.Value = v;
                    cmd.Parameters.Add(p);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads a field by name whether it is public or private. A wrong name makes GetField
        /// return null and the call throws; a wrong T fails the cast.
        /// </summary>
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Handles only Buttons and ToolStripItems; any other control fails the cast.
        /// </summary>
        private static void Click(object form, string name)
        {
            object c = Get<object>(form, name);
            if (c is Button)
                ((Button)c).PerformClick();
            else
                ((ToolStripItem)c).PerformClick();
            // Pumps messages so the forms the handler opened or closed are settled before the
            // caller checks MdiChildren.
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the patient on the menu and returns the one encounter-type window the click opened.
        /// </summary>
        private frmEncounterType NewEncounter(int patient_ID)
        {
            Get<NumericUpDown>(menu, "nudPatientID").Value = patient_ID;
            Click(menu, "btnNewEncounter");
            return main.MdiChildren.OfType<frmEncounterType>().Single();
        }

        /// <summary>
        /// Always uses patient 5; the radio button chooses between a new complaint and a follow-up.
        /// </summary>
        private frmEncounter OpenEncounter(bool newComplaint)
        {
            frmEncounterType type = NewEncounter(5);
            Get<RadioButton>(type, "rbtnNewComplaint").Checked = newComplaint;
            Click(type, "btnOK");
            return main.MdiChildren.OfType<frmEncounter>().Single();
        }

        private frmICD OpenICD(frmEncounter fe, string button)
        {
            Click(fe, button);
            // Last is used because the assessment and plan lookups can be open together, and the
            // newest one is last.
            return Application.OpenForms.OfType<frmICD>().Last();
        }

        [Fact]
        public void Start_ShowsMainMenu()
        {
            Assert.Same(menu, main.MdiChildren.Single());
            Assert.True(menu.Visible);
        }

        [Fact]
        public void Cancel_BringsMainMenuBack()
        {
            Click(NewEncounter(5), "btnCancel");
            Assert.Same(menu, main.MdiChildren.Single());
            Assert.True(menu.Visible);
        }

        [Fact]
        public void FollowUp_OpensLatestEncountersComplaint()
        {
            frmEncounter f = OpenEncounter(false);
            // Patient 5 has encounters 1 and 2, so 2 is the latest and its complaint is 11.
            // Patient 6's later encounter 3 does not count.
            Assert.Equal(new object[] { 5, 2, 11, true, false },
                new object[] { f.patient_ID, f.encounter_ID, f.complaint_ID, f.new_encounter, f.new_complaint });
            Assert.False(menu.Visible);
            Assert.Empty(main.MdiChildren.OfType<frmEncounterType>());
            f.Close();
            Application.DoEvents();
            // Patient 7 has no encounter to follow up, so a new complaint opens.
            Click(NewEncounter(7), "btnOK");
            Assert.True(main.MdiChildren.OfType<frmEncounter>().Single().new_complaint);
        }

        [Fact]
        public void NewComplaint_OpensWithoutIDs_AndClosingBringsMainMenuBack()
        {
            frmEncounter f = OpenEncounter(true);
            // A new complaint has no earlier rows to draw from, so both IDs stay 0.
            Assert.Equal(new object[] { 5, 0, 0, true, true },
                new object[] { f.patient_ID, f.encounter_ID, f.complaint_ID, f.new_encounter, f.new_complaint });
            f.Close();
            Application.DoEvents();
            Assert.True(menu.Visible);
        }

        [Fact]
        public void FTableAdapter_FillClearsFirst()
        {
            FTableAdapter a = new FTableAdapter();
            clinic_dbDataSet ds = new clinic_dbDataSet();
            // The first fill leaves encounter 1's row in the table. Once ClearBeforeFill is set,
            // the second fill reports one row, and only encounter 3's row remains, with 12 in its
            // second column.
            a.GetCompIDByEncID(ds.F, 1);
            a.ClearBeforeFill = true;
            Assert.Equal(1, a.GetCompIDByEncID(ds.F, 3));
            Assert.Equal(12, ds.F.Rows.Cast<System.Data.DataRow>().Single()[1]);
        }

        [Fact]
        public void Exit_WithNoconfirm_ClosesWithoutAsking()
        {
            main.noconfirm = true;
            main.Close();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void Lookup_OpensFromEncounterForAssessmentAndPlan()
        {
            frmEncounter fe = OpenEncounter(false);
            frmICD a = OpenICD(fe, "btnAssessmentICD");
            Assert.Equal(1, a.codetype);
            Assert.Same(fe, a.fe);
            // Shows that the code text is already loaded when the window opens.
            Assert.Contains("401.9 Unspecified essential hypertension", a.ieICDContent.Text);
            Assert.Equal("Add selection to assessment", Get<Button>(a, "btnCopyTo").Text);
            Assert.Equal("Add To Assessment", Get<ToolStripItem>(a, "addToToolStripMenuItem").Text);
            frmICD p = OpenICD(fe, "btnPlanICD");
            Assert.Equal(2, p.codetype);
            Assert.Equal("Add selection to plan", Get<Button>(p, "btnCopyTo").Text);
            Assert.Equal("Add To Plan", Get<ToolStripItem>(p, "addToToolStripMenuItem").Text);
            Click(p, "btnHide");
            Assert.True(p.IsDisposed);
        }

        [Fact]
        public void FindNext_Previous_AndGoToBeginning_StepThroughMatches()
        {
            frmICD f = OpenICD(OpenEncounter(false), "btnAssessmentICD");
            string text = f.ieICDContent.Text;
            int first = text.IndexOf("unspecified", StringComparison.OrdinalIgnoreCase);
            int second = text.IndexOf("unspecified", first + 1, StringComparison.OrdinalIgnoreCase);
            int third = text.IndexOf("unspecified", second + 1, StringComparison.OrdinalIgnoreCase);
            Get<TextBox>(f, "txtKwd").Text = "unspecified";
            Click(f, "btnFind");
            Assert.Equal(first, f.ieICDContent.SelectionStart);
            // 11 is the length of "unspecified"; the match is selected, not just reached with the
            // caret.
            Assert.Equal(11, f.ieICDContent.SelectionLength);
            Click(f, "btnFind");
            Click(f, "btnFind");
            Assert.Equal(third, f.ieICDContent.SelectionStart);
            // The nearest earlier match, not the first.
            Click(f, "btnPrevious");
            Assert.Equal(second, f.ieICDContent.SelectionStart);
            Click(f, "btnGoToTop");
            // GoToTop leaves the caret at 0 with nothing selected, so the next Find starts over
            // from the first match.
            Assert.Equal(0, f.ieICDContent.SelectionStart + f.ieICDContent.SelectionLength);
            Click(f, "btnFind");
            Assert.Equal(first, f.ieICDContent.SelectionStart);
        }

        [Fact]
        public void AddSelection_GoesToAssessmentOrPlan_WithCrLf()
        {
            frmEncounter fe = OpenEncounter(false);
            frmICD a = OpenICD(fe, "btnAssessmentICD");
            // The first 40 characters cross a line break. The content box holds \n, while the
            // assessment box receives \r\n.
            a.ieICDContent.Select(0, 40);
            string selected = a.ieICDContent.SelectedText;
            Assert.Contains("\n", selected);
            Click(a, "btnCopyTo");
            Assert.Equal(selected.Replace("\n", "\r\n"), fe.txtAssessment.Text);
            frmICD p = OpenICD(fe, "btnPlanICD");
            // Characters 6 through 10 spell "Strep". The menu item adds the selection just as the
            // button does.
            p.ieICDContent.Select(6, 5);
            Click(p, "addToToolStripMenuItem");
            Assert.Equal("Strep", fe.txtPlan.Text);
        }

        [Fact]
        public void Copy_PutsSelectionOnClipboard_UnlessEmpty()
        {
            frmICD f = OpenICD(OpenEncounter(false), "btnAssessmentICD");
            f.ieICDContent.Select(0, 40);
            // A right-click reaches the control as WM_CONTEXTMENU, which opens its menu.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f.ieICDContent, new object[] { Message.Create(f.ieICDContent.Handle, 0x7B, f.ieICDContent.Handle, IntPtr.Zero) });
            Click(f, "copyToolStripMenuItem");
            Assert.Equal(f.ieICDContent.SelectedText.Replace("\n", "\r\n"), Clipboard.GetText());
            // With nothing selected, copying leaves the clipboard as it was, so it still holds the
            // earlier 40 characters.
            f.ieICDContent.Select(0, 0);
            Click(f, "copyToolStripMenuItem");
            Assert.Equal(f.ieICDContent.Text.Substring(0, 40).Replace("\n", "\r\n"), Clipboard.GetText());
        }
    }
}
