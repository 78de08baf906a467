namespace Dallenex
{
    partial class frmRunCards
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
            this.lblPet = new System.Windows.Forms.Label();
            this.lblDates = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.chkChart = new System.Windows.Forms.CheckBox();
            this.chkNotes = new System.Windows.Forms.CheckBox();
            this.chkUrineChart = new System.Windows.Forms.CheckBox();
            this.btnRunCard = new System.Windows.Forms.Button();
            this.btnCollar = new System.Windows.Forms.Button();
            this.btnLabel = new System.Windows.Forms.Button();
            this.lblCopies = new System.Windows.Forms.Label();
            this.numCopies = new System.Windows.Forms.NumericUpDown();
            this.grpKennelCards = new System.Windows.Forms.GroupBox();
            this.optPreview = new System.Windows.Forms.RadioButton();
            this.optPrint = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkKC1 = new System.Windows.Forms.CheckBox();
            this.chkKC2 = new System.Windows.Forms.CheckBox();
            this.chkKC3 = new System.Windows.Forms.CheckBox();
            this.btnKennelCards = new System.Windows.Forms.Button();
            this.grpKennelCards.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPet
            // 
            this.lblPet.Location = new System.Drawing.Point(12, 12);
            this.lblPet.Name = "lblPet";
            this.lblPet.Size = new System.Drawing.Size(460, 20);
            this.lblPet.Text = "";
            // 
            // lblDates
            // 
            this.lblDates.Location = new System.Drawing.Point(12, 34);
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(460, 20);
            this.lblDates.Text = "";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(12, 62);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(90, 20);
            this.lblStart.Text = "Start date:";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(110, 58);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(130, 24);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkChart
            // 
            this.chkChart.Location = new System.Drawing.Point(12, 94);
            this.chkChart.Name = "chkChart";
            this.chkChart.Size = new System.Drawing.Size(150, 22);
            this.chkChart.Text = "Care chart";
            // 
            // chkNotes
            // 
            this.chkNotes.Location = new System.Drawing.Point(170, 94);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(150, 22);
            this.chkNotes.Text = "Print notes";
            // 
            // chkUrineChart
            // 
            this.chkUrineChart.Location = new System.Drawing.Point(328, 94);
            this.chkUrineChart.Name = "chkUrineChart";
            this.chkUrineChart.Size = new System.Drawing.Size(150, 22);
            this.chkUrineChart.Text = "Urine / BM chart";
            this.chkUrineChart.Checked = true;
            // 
            // btnRunCard
            // 
            this.btnRunCard.Location = new System.Drawing.Point(12, 124);
            this.btnRunCard.Name = "btnRunCard";
            this.btnRunCard.Size = new System.Drawing.Size(140, 30);
            this.btnRunCard.Text = "Run Card";
            this.btnRunCard.Click += new System.EventHandler(this.btnRunCard_Click);
            // 
            // btnCollar
            // 
            this.btnCollar.Location = new System.Drawing.Point(160, 124);
            this.btnCollar.Name = "btnCollar";
            this.btnCollar.Size = new System.Drawing.Size(140, 30);
            this.btnCollar.Text = "Collar";
            this.btnCollar.Click += new System.EventHandler(this.btnCollar_Click);
            // 
            // btnLabel
            // 
            this.btnLabel.Location = new System.Drawing.Point(308, 124);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(140, 30);
            this.btnLabel.Text = "Label";
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // lblCopies
            // 
            this.lblCopies.Location = new System.Drawing.Point(160, 162);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(60, 20);
            this.lblCopies.Text = "Copies:";
            // 
            // numCopies
            // 
            this.numCopies.Location = new System.Drawing.Point(222, 160);
            this.numCopies.Name = "numCopies";
            this.numCopies.Size = new System.Drawing.Size(60, 24);
            this.numCopies.Minimum = 1; this.numCopies.Maximum = 20; this.numCopies.Value = 1;
            // 
            // grpKennelCards
            // 
            this.grpKennelCards.Location = new System.Drawing.Point(12, 192);
            this.grpKennelCards.Name = "grpKennelCards";
            this.grpKennelCards.Size = new System.Drawing.Size(436, 84);
            this.grpKennelCards.Text = "Kennel cards (pet checked in)";
            // 
            // optPreview
            // 
            this.optPreview.Location = new System.Drawing.Point(12, 288);
            this.optPreview.Name = "optPreview";
            this.optPreview.Size = new System.Drawing.Size(160, 22);
            this.optPreview.Text = "Show on Screen";
            this.optPreview.Checked = true;
            // 
            // optPrint
            // 
            this.optPrint.Location = new System.Drawing.Point(180, 288);
            this.optPrint.Name = "optPrint";
            this.optPrint.Size = new System.Drawing.Size(160, 22);
            this.optPrint.Text = "Print";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(358, 318);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkKC1
            // 
            this.chkKC1.Location = new System.Drawing.Point(10, 22);
            this.chkKC1.Name = "chkKC1";
            this.chkKC1.Size = new System.Drawing.Size(100, 22);
            this.chkKC1.Text = "Details";
            this.chkKC1.Checked = true;
            // 
            // chkKC2
            // 
            this.chkKC2.Location = new System.Drawing.Point(115, 22);
            this.chkKC2.Name = "chkKC2";
            this.chkKC2.Size = new System.Drawing.Size(100, 22);
            this.chkKC2.Text = "Diets";
            // 
            // chkKC3
            // 
            this.chkKC3.Location = new System.Drawing.Point(220, 22);
            this.chkKC3.Name = "chkKC3";
            this.chkKC3.Size = new System.Drawing.Size(100, 22);
            this.chkKC3.Text = "Meds";
            // 
            // btnKennelCards
            // 
            this.btnKennelCards.Location = new System.Drawing.Point(10, 48);
            this.btnKennelCards.Name = "btnKennelCards";
            this.btnKennelCards.Size = new System.Drawing.Size(140, 28);
            this.btnKennelCards.Text = "Kennel Cards";
            this.btnKennelCards.Click += new System.EventHandler(this.btnKennelCards_Click);
            this.grpKennelCards.Controls.Add(this.chkKC1);
            this.grpKennelCards.Controls.Add(this.chkKC2);
            this.grpKennelCards.Controls.Add(this.chkKC3);
            this.grpKennelCards.Controls.Add(this.btnKennelCards);
            // 
            // frmRunCards
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(464, 360);
            this.Controls.Add(this.lblPet);
            this.Controls.Add(this.lblDates);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.chkChart);
            this.Controls.Add(this.chkNotes);
            this.Controls.Add(this.chkUrineChart);
            this.Controls.Add(this.btnRunCard);
            this.Controls.Add(this.btnCollar);
            this.Controls.Add(this.btnLabel);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.numCopies);
            this.Controls.Add(this.grpKennelCards);
            this.Controls.Add(this.optPreview);
            this.Controls.Add(this.optPrint);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRunCards";
            this.Text = "Run Cards";
            this.Load += new System.EventHandler(this.frmRunCards_Load);
            this.grpKennelCards.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPet;
        private System.Windows.Forms.Label lblDates;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.CheckBox chkChart;
        private System.Windows.Forms.CheckBox chkNotes;
        private System.Windows.Forms.CheckBox chkUrineChart;
        private System.Windows.Forms.Button btnRunCard;
        private System.Windows.Forms.Button btnCollar;
        private System.Windows.Forms.Button btnLabel;
        private System.Windows.Forms.Label lblCopies;
        private System.Windows.Forms.NumericUpDown numCopies;
        private System.Windows.Forms.GroupBox grpKennelCards;
        private System.Windows.Forms.RadioButton optPreview;
        private System.Windows.Forms.RadioButton optPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkKC1;
        private System.Windows.Forms.CheckBox chkKC2;
        private System.Windows.Forms.CheckBox chkKC3;
        private System.Windows.Forms.Button btnKennelCards;
    }
}
