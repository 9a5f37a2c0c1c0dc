namespace CXDisplay
{
	partial class frmCXDisplay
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
			this.grpDevice = new System.Windows.Forms.GroupBox();
			this.grpAccel = new System.Windows.Forms.GroupBox();
			this.grpTilt = new System.Windows.Forms.GroupBox();
			this.labXL = new System.Windows.Forms.Label();
			this.labX = new System.Windows.Forms.Label();
			this.labYL = new System.Windows.Forms.Label();
			this.labY = new System.Windows.Forms.Label();
			this.labZL = new System.Windows.Forms.Label();
			this.labZ = new System.Windows.Forms.Label();
			this.labTXL = new System.Windows.Forms.Label();
			this.labTX = new System.Windows.Forms.Label();
			this.labTYL = new System.Windows.Forms.Label();
			this.labTY = new System.Windows.Forms.Label();
			this.listDevices = new System.Windows.Forms.ComboBox();
			this.btnStartStop = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnManualAdd = new System.Windows.Forms.Button();
			this.grpTemp = new System.Windows.Forms.GroupBox();
			this.labTemp = new System.Windows.Forms.Label();
			this.labVersion = new System.Windows.Forms.Label();
			this.btnInfo = new System.Windows.Forms.Button();
			this.btnConfigure = new System.Windows.Forms.Button();
			this.grpDevice.SuspendLayout();
			this.grpAccel.SuspendLayout();
			this.grpTilt.SuspendLayout();
			this.grpTemp.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpDevice
			// 
			this.grpDevice.Controls.Add(this.btnInfo);
			this.grpDevice.Controls.Add(this.btnManualAdd);
			this.grpDevice.Controls.Add(this.btnConfigure);
			this.grpDevice.Controls.Add(this.btnRefresh);
			this.grpDevice.Controls.Add(this.btnStartStop);
			this.grpDevice.Controls.Add(this.listDevices);
			this.grpDevice.Location = new System.Drawing.Point(12, 12);
			this.grpDevice.Name = "grpDevice";
			this.grpDevice.Size = new System.Drawing.Size(591, 88);
			this.grpDevice.TabIndex = 0;
			this.grpDevice.TabStop = false;
			this.grpDevice.Text = "Device";
			// 
			// grpAccel
			// 
			this.grpAccel.Controls.Add(this.labZL);
			this.grpAccel.Controls.Add(this.labZ);
			this.grpAccel.Controls.Add(this.labYL);
			this.grpAccel.Controls.Add(this.labY);
			this.grpAccel.Controls.Add(this.labXL);
			this.grpAccel.Controls.Add(this.labX);
			this.grpAccel.Location = new System.Drawing.Point(12, 106);
			this.grpAccel.Name = "grpAccel";
			this.grpAccel.Size = new System.Drawing.Size(286, 224);
			this.grpAccel.TabIndex = 1;
			this.grpAccel.TabStop = false;
			this.grpAccel.Text = "Accel";
			// 
			// grpTilt
			// 
			this.grpTilt.Controls.Add(this.labTYL);
			this.grpTilt.Controls.Add(this.labTY);
			this.grpTilt.Controls.Add(this.labTXL);
			this.grpTilt.Controls.Add(this.labTX);
			this.grpTilt.Location = new System.Drawing.Point(304, 106);
			this.grpTilt.Name = "grpTilt";
			this.grpTilt.Size = new System.Drawing.Size(299, 137);
			this.grpTilt.TabIndex = 1;
			this.grpTilt.TabStop = false;
			this.grpTilt.Text = "Tilt";
			// 
			// labXL
			// 
			this.labXL.AutoSize = true;
			this.labXL.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labXL.Location = new System.Drawing.Point(6, 16);
			this.labXL.Name = "labXL";
			this.labXL.Size = new System.Drawing.Size(69, 55);
			this.labXL.TabIndex = 7;
			this.labXL.Text = "X:";
			// 
			// labX
			// 
			this.labX.AutoSize = true;
			this.labX.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labX.Location = new System.Drawing.Point(81, 16);
			this.labX.Name = "labX";
			this.labX.Size = new System.Drawing.Size(188, 55);
			this.labX.TabIndex = 6;
			this.labX.Text = "-0.000g";
			// 
			// labYL
			// 
			this.labYL.AutoSize = true;
			this.labYL.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labYL.Location = new System.Drawing.Point(6, 71);
			this.labYL.Name = "labYL";
			this.labYL.Size = new System.Drawing.Size(69, 55);
			this.labYL.TabIndex = 9;
			this.labYL.Text = "Y:";
			// 
			// labY
			// 
			this.labY.AutoSize = true;
			this.labY.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labY.Location = new System.Drawing.Point(81, 71);
			this.labY.Name = "labY";
			this.labY.Size = new System.Drawing.Size(188, 55);
			this.labY.TabIndex = 8;
			this.labY.Text = "-0.000g";
			// 
			// labZL
			// 
			this.labZL.AutoSize = true;
			this.labZL.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labZL.Location = new System.Drawing.Point(6, 126);
			this.labZL.Name = "labZL";
			this.labZL.Size = new System.Drawing.Size(66, 55);
			this.labZL.TabIndex = 11;
			this.labZL.Text = "Z:";
			// 
			// labZ
			// 
			this.labZ.AutoSize = true;
			this.labZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labZ.Location = new System.Drawing.Point(81, 126);
			this.labZ.Name = "labZ";
			this.labZ.Size = new System.Drawing.Size(188, 55);
			this.labZ.TabIndex = 10;
			this.labZ.Text = "-0.000g";
			// 
			// labTXL
			// 
			this.labTXL.AutoSize = true;
			this.labTXL.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTXL.Location = new System.Drawing.Point(6, 16);
			this.labTXL.Name = "labTXL";
			this.labTXL.Size = new System.Drawing.Size(69, 55);
			this.labTXL.TabIndex = 11;
			this.labTXL.Text = "X:";
			// 
			// labTX
			// 
			this.labTX.AutoSize = true;
			this.labTX.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTX.Location = new System.Drawing.Point(81, 16);
			this.labTX.Name = "labTX";
			this.labTX.Size = new System.Drawing.Size(207, 55);
			this.labTX.TabIndex = 10;
			this.labTX.Text = "-00.000°";
			// 
			// labTYL
			// 
			this.labTYL.AutoSize = true;
			this.labTYL.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTYL.Location = new System.Drawing.Point(6, 71);
			this.labTYL.Name = "labTYL";
			this.labTYL.Size = new System.Drawing.Size(69, 55);
			this.labTYL.TabIndex = 13;
			this.labTYL.Text = "Y:";
			// 
			// labTY
			// 
			this.labTY.AutoSize = true;
			this.labTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTY.Location = new System.Drawing.Point(81, 71);
			this.labTY.Name = "labTY";
			this.labTY.Size = new System.Drawing.Size(207, 55);
			this.labTY.TabIndex = 12;
			this.labTY.Text = "-00.000°";
			// 
			// listDevices
			// 
			this.listDevices.DisplayMember = "0";
			this.listDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.listDevices.FormattingEnabled = true;
			this.listDevices.Location = new System.Drawing.Point(10, 51);
			this.listDevices.MaxDropDownItems = 4;
			this.listDevices.Name = "listDevices";
			this.listDevices.Size = new System.Drawing.Size(567, 21);
			this.listDevices.TabIndex = 12;
			// 
			// btnStartStop
			// 
			this.btnStartStop.Location = new System.Drawing.Point(10, 19);
			this.btnStartStop.Name = "btnStartStop";
			this.btnStartStop.Size = new System.Drawing.Size(83, 26);
			this.btnStartStop.TabIndex = 13;
			this.btnStartStop.Text = "Start";
			this.btnStartStop.UseVisualStyleBackColor = true;
			this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(373, 19);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(83, 26);
			this.btnRefresh.TabIndex = 14;
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnManualAdd
			// 
			this.btnManualAdd.Location = new System.Drawing.Point(494, 19);
			this.btnManualAdd.Name = "btnManualAdd";
			this.btnManualAdd.Size = new System.Drawing.Size(83, 26);
			this.btnManualAdd.TabIndex = 15;
			this.btnManualAdd.Text = "Manual Add";
			this.btnManualAdd.UseVisualStyleBackColor = true;
			this.btnManualAdd.Click += new System.EventHandler(this.btnManualAdd_Click);
			// 
			// grpTemp
			// 
			this.grpTemp.Controls.Add(this.labTemp);
			this.grpTemp.Location = new System.Drawing.Point(304, 249);
			this.grpTemp.Name = "grpTemp";
			this.grpTemp.Size = new System.Drawing.Size(299, 81);
			this.grpTemp.TabIndex = 14;
			this.grpTemp.TabStop = false;
			this.grpTemp.Text = "Temperature";
			// 
			// labTemp
			// 
			this.labTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTemp.Location = new System.Drawing.Point(6, 16);
			this.labTemp.Name = "labTemp";
			this.labTemp.Size = new System.Drawing.Size(263, 55);
			this.labTemp.TabIndex = 10;
			this.labTemp.Text = "-00.0°F";
			this.labTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labTemp.Click += new System.EventHandler(this.labTemp_Click);
			// 
			// labVersion
			// 
			this.labVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labVersion.Location = new System.Drawing.Point(12, 333);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(594, 15);
			this.labVersion.TabIndex = 15;
			this.labVersion.Text = "v1.0.0";
			this.labVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnInfo
			// 
			this.btnInfo.Enabled = false;
			this.btnInfo.Location = new System.Drawing.Point(131, 19);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(83, 26);
			this.btnInfo.TabIndex = 14;
			this.btnInfo.Text = "Info";
			this.btnInfo.UseVisualStyleBackColor = true;
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// btnConfigure
			// 
			this.btnConfigure.Enabled = false;
			this.btnConfigure.Location = new System.Drawing.Point(252, 19);
			this.btnConfigure.Name = "btnConfigure";
			this.btnConfigure.Size = new System.Drawing.Size(83, 26);
			this.btnConfigure.TabIndex = 15;
			this.btnConfigure.Text = "Configure";
			this.btnConfigure.UseVisualStyleBackColor = true;
			this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
			// 
			// frmCXDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(618, 351);
			this.Controls.Add(this.labVersion);
			this.Controls.Add(this.grpTemp);
			this.Controls.Add(this.grpAccel);
			this.Controls.Add(this.grpTilt);
			this.Controls.Add(this.grpDevice);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmCXDisplay";
			this.Text = "CXDisplay";
			this.Load += new System.EventHandler(this.frmCXDisplay_Load);
			this.grpDevice.ResumeLayout(false);
			this.grpAccel.ResumeLayout(false);
			this.grpAccel.PerformLayout();
			this.grpTilt.ResumeLayout(false);
			this.grpTilt.PerformLayout();
			this.grpTemp.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpDevice;
		private System.Windows.Forms.Button btnManualAdd;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Button btnStartStop;
		private System.Windows.Forms.ComboBox listDevices;
		private System.Windows.Forms.GroupBox grpAccel;
		private System.Windows.Forms.Label labZL;
		private System.Windows.Forms.Label labZ;
		private System.Windows.Forms.Label labYL;
		private System.Windows.Forms.Label labY;
		private System.Windows.Forms.Label labXL;
		private System.Windows.Forms.Label labX;
		private System.Windows.Forms.GroupBox grpTilt;
		private System.Windows.Forms.Label labTYL;
		private System.Windows.Forms.Label labTY;
		private System.Windows.Forms.Label labTXL;
		private System.Windows.Forms.Label labTX;
		private System.Windows.Forms.GroupBox grpTemp;
		private System.Windows.Forms.Label labTemp;
		private System.Windows.Forms.Label labVersion;
		private System.Windows.Forms.Button btnInfo;
		private System.Windows.Forms.Button btnConfigure;
	}
}
