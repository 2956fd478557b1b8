namespace CLINICAL_AYURVEDA
{
    partial class SEARCHFORM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtSEARCH = new System.Windows.Forms.TextBox();
            this.dgvSEARCH = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSEARCH)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.Text = "SEARCH";
            // 
            // txtSEARCH
            // 
            this.txtSEARCH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSEARCH.Location = new System.Drawing.Point(80, 12);
            this.txtSEARCH.Name = "txtSEARCH";
            this.txtSEARCH.Size = new System.Drawing.Size(480, 20);
            this.txtSEARCH.TabIndex = 0;
            this.txtSEARCH.TextChanged += new System.EventHandler(this.txtSEARCH_TextChanged);
            this.txtSEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSEARCH_KeyDown);
            // 
            // dgvSEARCH
            // 
            this.dgvSEARCH.AllowUserToAddRows = false;
            this.dgvSEARCH.AllowUserToDeleteRows = false;
            this.dgvSEARCH.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSEARCH.Location = new System.Drawing.Point(12, 40);
            this.dgvSEARCH.MultiSelect = false;
            this.dgvSEARCH.Name = "dgvSEARCH";
            this.dgvSEARCH.ReadOnly = true;
            this.dgvSEARCH.RowHeadersVisible = false;
            this.dgvSEARCH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSEARCH.Size = new System.Drawing.Size(548, 340);
            this.dgvSEARCH.TabIndex = 1;
            this.dgvSEARCH.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSEARCH_CellDoubleClick);
            // 
            // SEARCHFORM
            // 
            this.ClientSize = new System.Drawing.Size(572, 392);
            this.Controls.Add(this.dgvSEARCH);
            this.Controls.Add(this.txtSEARCH);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SEARCHFORM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEARCH";
            this.Load += new System.EventHandler(this.SEARCHFORM_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SEARCHFORM_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSEARCH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSEARCH;
        private System.Windows.Forms.DataGridView dgvSEARCH;
    }
}
