namespace Simple_EMR
{
    partial class frmEncounterType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEncounterType = new System.Windows.Forms.Label();
            this.rbtnNewEncounter = new System.Windows.Forms.RadioButton();
            this.rbtnNewComplaint = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.clinic_dbDataSet1 = new Simple_EMR.clinic_dbDataSet();
            this.fTableAdapter1 = new Simple_EMR.clinic_dbDataSetTableAdapters.FTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.clinic_dbDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEncounterType
            // 
            this.lblEncounterType.AutoSize = true;
            this.lblEncounterType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncounterType.Location = new System.Drawing.Point(12, 9);
            this.lblEncounterType.Name = "lblEncounterType";
            this.lblEncounterType.Size = new System.Drawing.Size(98, 13);
            this.lblEncounterType.TabIndex = 0;
            this.lblEncounterType.Text = "Encounter Type:";
            // 
            // rbtnNewEncounter
            // 
            this.rbtnNewEncounter.AutoSize = true;
            this.rbtnNewEncounter.Location = new System.Drawing.Point(12, 25);
            this.rbtnNewEncounter.Name = "rbtnNewEncounter";
            this.rbtnNewEncounter.Size = new System.Drawing.Size(197, 17);
            this.rbtnNewEncounter.TabIndex = 0;
            this.rbtnNewEncounter.TabStop = true;
            this.rbtnNewEncounter.Text = "Follow up on most recent complaint.";
            this.rbtnNewEncounter.UseVisualStyleBackColor = true;
            // 
            // rbtnNewComplaint
            // 
            this.rbtnNewComplaint.AutoSize = true;
            this.rbtnNewComplaint.Location = new System.Drawing.Point(12, 48);
            this.rbtnNewComplaint.Name = "rbtnNewComplaint";
            this.rbtnNewComplaint.Size = new System.Drawing.Size(98, 17);
            this.rbtnNewComplaint.TabIndex = 1;
            this.rbtnNewComplaint.TabStop = true;
            this.rbtnNewComplaint.Text = "New complaint.";
            this.rbtnNewComplaint.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 71);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(205, 71);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // clinic_dbDataSet1
            // 
            this.clinic_dbDataSet1.DataSetName = "clinic_dbDataSet";
            this.clinic_dbDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fTableAdapter1
            // 
            this.fTableAdapter1.ClearBeforeFill = true;
            // 
            // frmEncounterType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 109);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rbtnNewComplaint);
            this.Controls.Add(this.rbtnNewEncounter);
            this.Controls.Add(this.lblEncounterType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEncounterType";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Encounter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEncounterType_FormClosed);
            this.Load += new System.EventHandler(this.frmEncounterType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.clinic_dbDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEncounterType;
        private System.Windows.Forms.RadioButton rbtnNewEncounter;
        private System.Windows.Forms.RadioButton rbtnNewComplaint;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private clinic_dbDataSet clinic_dbDataSet1;
        private Simple_EMR.clinic_dbDataSetTableAdapters.FTableAdapter fTableAdapter1;
    }
}
