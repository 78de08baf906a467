namespace Dallenex
{
    partial class frmTools_GiftCardCenter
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvGiftCards = new System.Windows.Forms.DataGridView();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.btnIssue = new System.Windows.Forms.Button();
            this.btnAdjust = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftCards)).BeginInit();
            this.SuspendLayout();
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Size = new System.Drawing.Size(90, 20);
            this.lblSearch.Text = "Card number";
            this.txtSearch.Location = new System.Drawing.Point(105, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 20);
            this.btnSearch.Location = new System.Drawing.Point(275, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dgvGiftCards.AllowUserToAddRows = false;
            this.dgvGiftCards.AllowUserToDeleteRows = false;
            this.dgvGiftCards.ReadOnly = true;
            this.dgvGiftCards.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGiftCards.MultiSelect = false;
            this.dgvGiftCards.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGiftCards.Location = new System.Drawing.Point(12, 45);
            this.dgvGiftCards.Name = "dgvGiftCards";
            this.dgvGiftCards.Size = new System.Drawing.Size(500, 220);
            this.dgvGiftCards.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGiftCards_CellClick);
            this.lblCode.Location = new System.Drawing.Point(12, 280);
            this.lblCode.Size = new System.Drawing.Size(90, 20);
            this.lblCode.Text = "Card number";
            this.txtCode.Location = new System.Drawing.Point(105, 277);
            this.txtCode.MaxLength = 100;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(160, 20);
            this.lblAmount.Location = new System.Drawing.Point(280, 280);
            this.lblAmount.Size = new System.Drawing.Size(60, 20);
            this.lblAmount.Text = "Amount";
            this.txtAmount.Location = new System.Drawing.Point(345, 277);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(90, 20);
            this.btnIssue.Location = new System.Drawing.Point(12, 312);
            this.btnIssue.Name = "btnIssue";
            this.btnIssue.Size = new System.Drawing.Size(110, 28);
            this.btnIssue.Text = "Issue new card";
            this.btnIssue.Click += new System.EventHandler(this.btnIssue_Click);
            this.btnAdjust.Location = new System.Drawing.Point(127, 312);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(110, 28);
            this.btnAdjust.Text = "Adjust balance";
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            this.btnDelete.Location = new System.Drawing.Point(242, 312);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 28);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new System.Drawing.Point(422, 312);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(524, 352);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblSearch, this.txtSearch, this.btnSearch, this.dgvGiftCards, this.lblCode, this.txtCode,
                this.lblAmount, this.txtAmount, this.btnIssue, this.btnAdjust, this.btnDelete, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmTools_GiftCardCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gift Card Center";
            this.Load += new System.EventHandler(this.frmTools_GiftCardCenter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGiftCards)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvGiftCards;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Button btnIssue;
        private System.Windows.Forms.Button btnAdjust;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
