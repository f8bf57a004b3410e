namespace Telmevan.QuareDex.Filter
{
    partial class SaveTransactionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPosNo = new System.Windows.Forms.Label();
            this.txtPosNo = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.gridTransactions = new System.Windows.Forms.DataGridView();
            this.lblMemberID = new System.Windows.Forms.Label();
            this.txtMemberID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransactions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPosNo
            // 
            this.lblPosNo.AutoSize = true;
            this.lblPosNo.Location = new System.Drawing.Point(12, 15);
            this.lblPosNo.Name = "lblPosNo";
            this.lblPosNo.Text = "POS No:";
            // 
            // txtPosNo
            // 
            this.txtPosNo.Location = new System.Drawing.Point(90, 12);
            this.txtPosNo.Name = "txtPosNo";
            this.txtPosNo.Size = new System.Drawing.Size(100, 20);
            this.txtPosNo.TabIndex = 0;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(200, 10);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // gridTransactions
            // 
            this.gridTransactions.AllowUserToAddRows = false;
            this.gridTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTransactions.Location = new System.Drawing.Point(12, 42);
            this.gridTransactions.Name = "gridTransactions";
            this.gridTransactions.ReadOnly = true;
            this.gridTransactions.Size = new System.Drawing.Size(860, 300);
            this.gridTransactions.TabIndex = 2;
            // 
            // lblMemberID
            // 
            this.lblMemberID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMemberID.AutoSize = true;
            this.lblMemberID.Location = new System.Drawing.Point(12, 355);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Text = "Member ID:";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMemberID.Location = new System.Drawing.Point(90, 352);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Size = new System.Drawing.Size(100, 20);
            this.txtMemberID.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(200, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(290, 355);
            this.lblMessage.Name = "lblMessage";
            // 
            // SaveTransactionForm
            // 
            this.ClientSize = new System.Drawing.Size(884, 385);
            this.Controls.Add(this.lblPosNo);
            this.Controls.Add(this.txtPosNo);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.gridTransactions);
            this.Controls.Add(this.lblMemberID);
            this.Controls.Add(this.txtMemberID);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblMessage);
            this.Name = "SaveTransactionForm";
            this.Text = "Save Transaction";
            ((System.ComponentModel.ISupportInitialize)(this.gridTransactions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPosNo;
        private System.Windows.Forms.TextBox txtPosNo;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridView gridTransactions;
        private System.Windows.Forms.Label lblMemberID;
        private System.Windows.Forms.TextBox txtMemberID;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblMessage;
    }
}
