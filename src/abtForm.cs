/*
 * Builds the About dialog in code: a bold centred label that repeats the main window's title and
 * an OK button, in a fixed-size box that is centred on its parent and does not appear in the
 * taskbar. Only the constructor sets anything up, and the dialog keeps no state of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CWContestRunner {
   /// The About dialog: the program's name and version as the main window's title shows them.
   public class abtForm : System.Windows.Forms.Form {
      private System.Windows.Forms.Label lblTitle;
      private System.Windows.Forms.Button btnOK;

      public abtForm() {
         this.lblTitle = new System.Windows.Forms.Label();
         this.btnOK = new System.Windows.Forms.Button();
         this.lblTitle.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold);
         this.lblTitle.Location = new System.Drawing.Point(12, 20);
         this.lblTitle.Size = new System.Drawing.Size(376, 40);
         // The title is copied once, from the open form named mainForm. If no form by that name is
         // open, the indexer gives null and the constructor throws.
         this.lblTitle.Text = Application.OpenForms["mainForm"].Text.Trim();
         this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // Setting a DialogResult lets the button close a modal showing by itself, and
         // AcceptButton makes Enter do the same.
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnOK.Location = new System.Drawing.Point(160, 75);
         this.btnOK.Size = new System.Drawing.Size(80, 30);
         this.btnOK.Text = "OK";
         this.AcceptButton = this.btnOK;
         this.BackColor = System.Drawing.Color.FromArgb(171, 192, 220);
         this.ClientSize = new System.Drawing.Size(400, 120);
         this.Controls.Add(this.lblTitle);
         this.Controls.Add(this.btnOK);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "?";
      }
   }
}
