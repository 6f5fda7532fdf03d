/*
 * Shows a read-only, searchable block of code text and lets the user copy selected parts into an
 * encounter form. Find/Next and Previous step through matches of the keyword by moving the
 * selection, since each search starts from the current selection. The caller must set fe and
 * codetype before the form loads. Load finishes the add captions from codetype, and both add
 * actions append the selection to the text box that codetype picks.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Simple_EMR
{
    public class frmICD : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Encounter form that receives added text; it must be set before either add action runs.
        /// </summary>
        public frmEncounter fe;
        /// <summary>
        /// Read at Load for the captions and again on each add, so a later change moves the text
        /// without updating the captions.
        /// </summary>
        public int codetype; // 1 adds to assessment, otherwise to plan

        #region Form Initializing

        public frmICD()
        {
            InitializeComponent();
        }
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox txtKwd;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnCopyTo;
        private System.Windows.Forms.Button btnGoToTop;
        private System.Windows.Forms.ContextMenuStrip cmsICDMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToToolStripMenuItem;
        private System.Windows.Forms.Button btnPrevious;
        public Microsoft.Ink.InkEdit ieICDContent;

        #endregion

        #region Form Events

        private void btnHide_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnFind_Click(object sender, System.EventArgs e)
        {
            int startPos;

            // Starting after the current selection makes repeated clicks step forward: a match
            // selected at 10 with length 4 makes the next search begin at 14.
            startPos = ieICDContent.Find(txtKwd.Text, ieICDContent.SelectionStart + ieICDContent.SelectionLength, RichTextBoxFinds.None);
            if (startPos != -1) // found string 
            {
                // Selecting the match moves the start point for the next search; HideSelection is
                // false so it stays visible.
                ieICDContent.Select(startPos, txtKwd.Text.Length);
            }
            else
            {
                MessageBox.Show("No Occurances", "Information");
            }
        }

        private void btnCopyTo_Click(object sender, System.EventArgs e)
        {         
            if (codetype == 1)
            { // copy to assessment 
                // The rich edit box separates lines with bare \n, while a plain TextBox needs \r\n
                // to show line breaks.
                fe.txtAssessment.AppendText(ieICDContent.SelectedText.Replace("\n", "\r\n"));
            }
            else
            { // copy to plan
                fe.txtPlan.AppendText(ieICDContent.SelectedText.Replace("\n", "\r\n"));
            }
        }

        private void frmICD_Load(object sender, System.EventArgs e)
        {
            if (codetype == 1)
            {
                // The designer captions end with "Add selection to " and "Add To ", so this
                // completes them.
                btnCopyTo.Text += "assessment";
                addToToolStripMenuItem.Text += "Assessment";
                
            }
            else
            {
                btnCopyTo.Text += "plan";
                addToToolStripMenuItem.Text += "Plan";
            }
        }
        private void btnGoToTop_Click(object sender, System.EventArgs e)
        {
            // An empty selection at 0 makes the next Find/Next search from the beginning.
            ieICDContent.Select(0, 0);
        }
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu is attached only to ieICDContent, which is a RichTextBox. An empty
            // selection is skipped because Clipboard.SetText rejects empty text.
            string selected = ((RichTextBox)cmsICDMenu.SourceControl).SelectedText;
            if (selected != "")
                Clipboard.SetText(selected.Replace("\n", "\r\n"));
        }

        /// <summary>
        /// Does the same as the add button.
        /// </summary>
        private void addToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (codetype == 1)
            { // copy to assessment 
                fe.txtAssessment.AppendText(ieICDContent.SelectedText.Replace("\n", "\r\n"));
            }
            else
            { // copy to plan
                fe.txtPlan.AppendText(ieICDContent.SelectedText.Replace("\n", "\r\n"));
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            int startPos;
            int selStart = ieICDContent.SelectionStart;
            
            // A caret at 0 has no text before it to search.
            if(selStart == 0) {
                MessageBox.Show("No Occurances", "Information");
            }
            else { 
                // Searches backward only within text before the selection start, so the current
                // match is excluded and the nearest earlier one is found.
                startPos = ieICDContent.Find(txtKwd.Text, 0, selStart, RichTextBoxFinds.Reverse);
                if (startPos != -1) // found string 
                {
                    ieICDContent.Select(startPos, txtKwd.Text.Length);
                }
                else
                {
                    MessageBox.Show("No Occurances", "Information");
                }
            }
        
        }
        #endregion

        #region Disposing Events

        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Designer generated code
        /// <summary>
        /// The content box is read-only with ink input disabled, and it carries the Copy/Add
        /// context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtKwd = new System.Windows.Forms.TextBox();
            this.cmsICDMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnCopyTo = new System.Windows.Forms.Button();
            this.btnGoToTop = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.ieICDContent = new Microsoft.Ink.InkEdit();
            this.cmsICDMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(193, 10);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "Find/Next";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtKwd
            // 
            this.txtKwd.Location = new System.Drawing.Point(12, 12);
            this.txtKwd.MaxLength = 255;
            this.txtKwd.Name = "txtKwd";
            this.txtKwd.Size = new System.Drawing.Size(175, 20);
            this.txtKwd.TabIndex = 0;
            // 
            // cmsICDMenu
            // 
            this.cmsICDMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.addToToolStripMenuItem});
            this.cmsICDMenu.Name = "cmsICDMenu";
            this.cmsICDMenu.Size = new System.Drawing.Size(112, 48);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // addToToolStripMenuItem
            // 
            this.addToToolStripMenuItem.Name = "addToToolStripMenuItem";
            this.addToToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.addToToolStripMenuItem.Text = "Add To ";
            this.addToToolStripMenuItem.Click += new System.EventHandler(this.addToToolStripMenuItem_Click);
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(607, 10);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 23);
            this.btnHide.TabIndex = 5;
            this.btnHide.Text = "Close";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnCopyTo
            // 
            this.btnCopyTo.Location = new System.Drawing.Point(347, 10);
            this.btnCopyTo.Name = "btnCopyTo";
            this.btnCopyTo.Size = new System.Drawing.Size(160, 23);
            this.btnCopyTo.TabIndex = 3;
            this.btnCopyTo.Text = "Add selection to ";
            this.btnCopyTo.UseVisualStyleBackColor = true;
            this.btnCopyTo.Click += new System.EventHandler(this.btnCopyTo_Click);
            // 
            // btnGoToTop
            // 
            this.btnGoToTop.Location = new System.Drawing.Point(513, 10);
            this.btnGoToTop.Name = "btnGoToTop";
            this.btnGoToTop.Size = new System.Drawing.Size(88, 23);
            this.btnGoToTop.TabIndex = 4;
            this.btnGoToTop.Text = "Go to begining";
            this.btnGoToTop.UseVisualStyleBackColor = true;
            this.btnGoToTop.Click += new System.EventHandler(this.btnGoToTop_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(274, 10);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(67, 23);
            this.btnPrevious.TabIndex = 2;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // ieICDContent
            // 
            this.ieICDContent.AutoWordSelection = true;
            this.ieICDContent.BackColor = System.Drawing.SystemColors.Window;
            this.ieICDContent.ContextMenuStrip = this.cmsICDMenu;
            this.ieICDContent.Cursor = System.Windows.Forms.Cursors.Default;
            this.ieICDContent.HideSelection = false;
            this.ieICDContent.InkMode = Microsoft.Ink.InkMode.Disabled;
            this.ieICDContent.Location = new System.Drawing.Point(12, 38);
            this.ieICDContent.Name = "ieICDContent";
            this.ieICDContent.ReadOnly = true;
            this.ieICDContent.Size = new System.Drawing.Size(670, 326);
            this.ieICDContent.TabIndex = 6;
            this.ieICDContent.Text = "";
            // 
            // frmICD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 376);
            this.ControlBox = false;
            this.Controls.Add(this.ieICDContent);
            this.Controls.Add(this.btnGoToTop);
            this.Controls.Add(this.btnCopyTo);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.txtKwd);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmICD";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICD-9-CM";
            this.Load += new System.EventHandler(this.frmICD_Load);
            this.cmsICDMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
