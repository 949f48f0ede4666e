namespace SolreNex
{
    partial class frmMainFormKruti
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
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.lblPassage = new System.Windows.Forms.Label();
            this.cmbPassage = new System.Windows.Forms.ComboBox();
            this.chkMarathi = new System.Windows.Forms.CheckBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.txtPassage = new System.Windows.Forms.TextBox();
            this.lblTyping = new System.Windows.Forms.Label();
            this.txtTyping = new System.Windows.Forms.TextBox();
            this.chkMockTest = new System.Windows.Forms.CheckBox();
            this.cmbCandidateCategory = new System.Windows.Forms.ComboBox();
            this.btnFinish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(20, 20);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "Category:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(110, 16);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(220, 24);
            this.cmbCategory.TabIndex = 0;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // lblPassage
            // 
            this.lblPassage.AutoSize = true;
            this.lblPassage.Location = new System.Drawing.Point(350, 20);
            this.lblPassage.Name = "lblPassage";
            this.lblPassage.Text = "Passage:";
            // 
            // cmbPassage
            // 
            this.cmbPassage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPassage.Location = new System.Drawing.Point(430, 16);
            this.cmbPassage.Name = "cmbPassage";
            this.cmbPassage.Size = new System.Drawing.Size(220, 24);
            this.cmbPassage.TabIndex = 1;
            this.cmbPassage.SelectedIndexChanged += new System.EventHandler(this.cmbPassage_SelectedIndexChanged);
            // 
            // chkMarathi
            // 
            this.chkMarathi.AutoSize = true;
            this.chkMarathi.Location = new System.Drawing.Point(670, 18);
            this.chkMarathi.Name = "chkMarathi";
            this.chkMarathi.Text = "Marathi";
            this.chkMarathi.Visible = false;
            this.chkMarathi.CheckedChanged += new System.EventHandler(this.chkMarathi_CheckedChanged);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(760, 14);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 30);
            this.btnNew.Text = "New";
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(860, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(960, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 30);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtPassage
            // 
            this.txtPassage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassage.Location = new System.Drawing.Point(20, 60);
            this.txtPassage.Multiline = true;
            this.txtPassage.Name = "txtPassage";
            this.txtPassage.ReadOnly = true;
            this.txtPassage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPassage.Size = new System.Drawing.Size(1040, 250);
            this.txtPassage.TabIndex = 2;
            // 
            // lblTyping
            // 
            this.lblTyping.AutoSize = true;
            this.lblTyping.Location = new System.Drawing.Point(20, 325);
            this.lblTyping.Name = "lblTyping";
            this.lblTyping.Text = "Type the passage here:";
            // 
            // txtTyping
            // 
            this.txtTyping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTyping.Location = new System.Drawing.Point(20, 350);
            this.txtTyping.Multiline = true;
            this.txtTyping.Name = "txtTyping";
            this.txtTyping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTyping.Size = new System.Drawing.Size(1040, 250);
            this.txtTyping.TabIndex = 3;
            this.txtTyping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTyping_KeyPress);
            // 
            // chkMockTest
            // 
            this.chkMockTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkMockTest.AutoSize = true;
            this.chkMockTest.Location = new System.Drawing.Point(20, 620);
            this.chkMockTest.Name = "chkMockTest";
            this.chkMockTest.TabIndex = 4;
            this.chkMockTest.Text = "Mock Test";
            // 
            // cmbCandidateCategory
            // 
            this.cmbCandidateCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCandidateCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCandidateCategory.Location = new System.Drawing.Point(140, 616);
            this.cmbCandidateCategory.Name = "cmbCandidateCategory";
            this.cmbCandidateCategory.Size = new System.Drawing.Size(200, 24);
            this.cmbCandidateCategory.TabIndex = 5;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(920, 612);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(140, 37);
            this.btnFinish.TabIndex = 6;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // frmMainFormKruti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1080, 670);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.cmbCandidateCategory);
            this.Controls.Add(this.chkMockTest);
            this.Controls.Add(this.txtTyping);
            this.Controls.Add(this.lblTyping);
            this.Controls.Add(this.txtPassage);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.chkMarathi);
            this.Controls.Add(this.cmbPassage);
            this.Controls.Add(this.lblPassage);
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.lblCategory);
            this.Name = "frmMainFormKruti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Typing Practice Tool";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCategory;
        internal System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label lblPassage;
        internal System.Windows.Forms.ComboBox cmbPassage;
        internal System.Windows.Forms.CheckBox chkMarathi;
        internal System.Windows.Forms.Button btnNew;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.TextBox txtPassage;
        private System.Windows.Forms.Label lblTyping;
        internal System.Windows.Forms.TextBox txtTyping;
        internal System.Windows.Forms.CheckBox chkMockTest;
        internal System.Windows.Forms.ComboBox cmbCandidateCategory;
        internal System.Windows.Forms.Button btnFinish;
    }
}
