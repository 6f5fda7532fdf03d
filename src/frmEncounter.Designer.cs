namespace Simple_EMR
{
    partial class frmEncounter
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
            this.lblAssessment = new System.Windows.Forms.Label();
            this.txtAssessment = new System.Windows.Forms.TextBox();
            this.btnAssessmentICD = new System.Windows.Forms.Button();
            this.lblPlan = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.btnPlanICD = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAssessment
            // 
            this.lblAssessment.AutoSize = true;
            this.lblAssessment.Location = new System.Drawing.Point(12, 9);
            this.lblAssessment.Name = "lblAssessment";
            this.lblAssessment.Size = new System.Drawing.Size(66, 13);
            this.lblAssessment.TabIndex = 0;
            this.lblAssessment.Text = "Assessment:";
            // 
            // txtAssessment
            // 
            this.txtAssessment.Location = new System.Drawing.Point(12, 25);
            this.txtAssessment.Multiline = true;
            this.txtAssessment.Name = "txtAssessment";
            this.txtAssessment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAssessment.Size = new System.Drawing.Size(400, 120);
            this.txtAssessment.TabIndex = 1;
            // 
            // btnAssessmentICD
            // 
            this.btnAssessmentICD.Location = new System.Drawing.Point(418, 25);
            this.btnAssessmentICD.Name = "btnAssessmentICD";
            this.btnAssessmentICD.Size = new System.Drawing.Size(75, 23);
            this.btnAssessmentICD.TabIndex = 2;
            this.btnAssessmentICD.Text = "ICD-9-CM";
            this.btnAssessmentICD.UseVisualStyleBackColor = true;
            this.btnAssessmentICD.Click += new System.EventHandler(this.btnAssessmentICD_Click);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(12, 151);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(31, 13);
            this.lblPlan.TabIndex = 3;
            this.lblPlan.Text = "Plan:";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new System.Drawing.Point(12, 167);
            this.txtPlan.Multiline = true;
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPlan.Size = new System.Drawing.Size(400, 120);
            this.txtPlan.TabIndex = 4;
            // 
            // btnPlanICD
            // 
            this.btnPlanICD.Location = new System.Drawing.Point(418, 167);
            this.btnPlanICD.Name = "btnPlanICD";
            this.btnPlanICD.Size = new System.Drawing.Size(75, 23);
            this.btnPlanICD.TabIndex = 5;
            this.btnPlanICD.Text = "ICD-9-CM";
            this.btnPlanICD.UseVisualStyleBackColor = true;
            this.btnPlanICD.Click += new System.EventHandler(this.btnPlanICD_Click);
            // 
            // frmEncounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 299);
            this.Controls.Add(this.btnPlanICD);
            this.Controls.Add(this.txtPlan);
            this.Controls.Add(this.lblPlan);
            this.Controls.Add(this.btnAssessmentICD);
            this.Controls.Add(this.txtAssessment);
            this.Controls.Add(this.lblAssessment);
            this.Name = "frmEncounter";
            this.ShowIcon = false;
            this.Text = "Encounter";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEncounter_FormClosed);
            this.Load += new System.EventHandler(this.frmEncounter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAssessment;
        public System.Windows.Forms.TextBox txtAssessment;
        private System.Windows.Forms.Button btnAssessmentICD;
        private System.Windows.Forms.Label lblPlan;
        public System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Button btnPlanICD;
    }
}
