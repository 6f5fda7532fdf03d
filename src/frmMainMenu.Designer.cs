namespace Simple_EMR
{
    partial class frmMainMenu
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
            this.lblPatientID = new System.Windows.Forms.Label();
            this.nudPatientID = new System.Windows.Forms.NumericUpDown();
            this.btnNewEncounter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPatientID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPatientID
            // 
            this.lblPatientID.AutoSize = true;
            this.lblPatientID.Location = new System.Drawing.Point(12, 14);
            this.lblPatientID.Name = "lblPatientID";
            this.lblPatientID.Size = new System.Drawing.Size(57, 13);
            this.lblPatientID.TabIndex = 0;
            this.lblPatientID.Text = "Patient ID:";
            // 
            // nudPatientID
            // 
            this.nudPatientID.Location = new System.Drawing.Point(75, 12);
            this.nudPatientID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudPatientID.Name = "nudPatientID";
            this.nudPatientID.Size = new System.Drawing.Size(120, 20);
            this.nudPatientID.TabIndex = 1;
            // 
            // btnNewEncounter
            // 
            this.btnNewEncounter.Location = new System.Drawing.Point(12, 38);
            this.btnNewEncounter.Name = "btnNewEncounter";
            this.btnNewEncounter.Size = new System.Drawing.Size(183, 23);
            this.btnNewEncounter.TabIndex = 2;
            this.btnNewEncounter.Text = "&New Encounter";
            this.btnNewEncounter.UseVisualStyleBackColor = true;
            this.btnNewEncounter.Click += new System.EventHandler(this.btnNewEncounter_Click);
            // 
            // frmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(207, 73);
            this.ControlBox = false;
            this.Controls.Add(this.btnNewEncounter);
            this.Controls.Add(this.nudPatientID);
            this.Controls.Add(this.lblPatientID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMainMenu";
            this.ShowIcon = false;
            this.Text = "Main Menu";
            ((System.ComponentModel.ISupportInitialize)(this.nudPatientID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPatientID;
        private System.Windows.Forms.NumericUpDown nudPatientID;
        private System.Windows.Forms.Button btnNewEncounter;
    }
}
