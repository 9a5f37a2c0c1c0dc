namespace CXDisplay
{
	partial class frmWait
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
			this.components = new System.ComponentModel.Container();
			this.labWait = new System.Windows.Forms.Label();
			this.progWait = new System.Windows.Forms.ProgressBar();
			this.tmrWait = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labWait
			// 
			this.labWait.AutoSize = true;
			this.labWait.Location = new System.Drawing.Point(12, 12);
			this.labWait.Name = "labWait";
			this.labWait.Text = "Waiting for the device to restart...";
			// 
			// progWait
			// 
			this.progWait.Location = new System.Drawing.Point(12, 36);
			this.progWait.Name = "progWait";
			this.progWait.Size = new System.Drawing.Size(268, 23);
			this.progWait.Step = 1;
			// 
			// tmrWait
			// 
			this.tmrWait.Enabled = true;
			this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
			// 
			// frmWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 71);
			this.ControlBox = false;
			this.Controls.Add(this.labWait);
			this.Controls.Add(this.progWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmWait";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Please wait";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labWait;
		private System.Windows.Forms.ProgressBar progWait;
		private System.Windows.Forms.Timer tmrWait;
	}
}
