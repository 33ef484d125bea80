namespace LessSharp.Forms
{
	partial class LeaSettingsForm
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
			this.lblBrowserPath = new System.Windows.Forms.Label();
			this.txtBrowserPath = new System.Windows.Forms.TextBox();
			this.lblBrowserParams = new System.Windows.Forms.Label();
			this.txtBrowserParams = new System.Windows.Forms.TextBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblBrowserPath
			// 
			this.lblBrowserPath.AutoSize = true;
			this.lblBrowserPath.Location = new System.Drawing.Point(12, 9);
			this.lblBrowserPath.Name = "lblBrowserPath";
			this.lblBrowserPath.Size = new System.Drawing.Size(168, 13);
			this.lblBrowserPath.TabIndex = 0;
			this.lblBrowserPath.Text = "Browser (leer = Standardbrowser):";
			// 
			// txtBrowserPath
			// 
			this.txtBrowserPath.Location = new System.Drawing.Point(12, 25);
			this.txtBrowserPath.Name = "txtBrowserPath";
			this.txtBrowserPath.Size = new System.Drawing.Size(360, 20);
			this.txtBrowserPath.TabIndex = 1;
			// 
			// lblBrowserParams
			// 
			this.lblBrowserParams.AutoSize = true;
			this.lblBrowserParams.Location = new System.Drawing.Point(12, 54);
			this.lblBrowserParams.Name = "lblBrowserParams";
			this.lblBrowserParams.Size = new System.Drawing.Size(147, 13);
			this.lblBrowserParams.TabIndex = 2;
			this.lblBrowserParams.Text = "Parameter (%url = Adresse):";
			// 
			// txtBrowserParams
			// 
			this.txtBrowserParams.Location = new System.Drawing.Point(12, 70);
			this.txtBrowserParams.Name = "txtBrowserParams";
			this.txtBrowserParams.Size = new System.Drawing.Size(360, 20);
			this.txtBrowserParams.TabIndex = 3;
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(216, 104);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 4;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(297, 104);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 5;
			this.btCancel.Text = "Abbrechen";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// LeaSettingsForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(384, 139);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.txtBrowserParams);
			this.Controls.Add(this.lblBrowserParams);
			this.Controls.Add(this.txtBrowserPath);
			this.Controls.Add(this.lblBrowserPath);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LeaSettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lea: Einstellungen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblBrowserPath;
		private System.Windows.Forms.TextBox txtBrowserPath;
		private System.Windows.Forms.Label lblBrowserParams;
		private System.Windows.Forms.TextBox txtBrowserParams;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
	}
}
