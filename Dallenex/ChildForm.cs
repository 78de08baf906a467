/*
 * Lets the user drag the form by pressing the mouse anywhere on it: the mouse-down handler passes
 * the window handle to clFormMove.SendMessage with that class's WM_NCLBUTTONDOWN and HT_CAPTION
 * values.
 */
using System.ComponentModel;
using static Dallenex.MarterForm;
using System.Drawing;
using dalraNia;

namespace Dallenex
{
    public class ChildForm : MarterForm
    {
        private System.ComponentModel.IContainer components;

        public ChildForm()
        {
            InitializeComponent();
        }

        private void ChildForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The hand cursor shows only while SendMessage runs and is set back to the arrow once
            // that call returns.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            clFormMove formMover = new clFormMove();
            formMover.MoveForm();
            clFormMove.SendMessage(Handle, formMover.WM_NCLBUTTONDOWN, formMover.HT_CAPTION, 0);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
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
            this.SuspendLayout();
            // 
            // ChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1276, 687);
            this.Name = "ChildForm";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChildForm_MouseDown);
            this.ResumeLayout(false);

        }
    }
}
