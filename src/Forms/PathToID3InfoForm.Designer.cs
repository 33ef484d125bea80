namespace LessSharp.Forms
{
	partial class PathToID3InfoForm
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
			this.lblFile = new System.Windows.Forms.Label();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.lblPattern = new System.Windows.Forms.Label();
			this.txtPattern = new System.Windows.Forms.TextBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.lblConflictTitle = new System.Windows.Forms.Label();
			this.lblArtist = new System.Windows.Forms.Label();
			this.txtArtist = new System.Windows.Forms.TextBox();
			this.lblConflictArtist = new System.Windows.Forms.Label();
			this.lblAlbum = new System.Windows.Forms.Label();
			this.txtAlbum = new System.Windows.Forms.TextBox();
			this.lblConflictAlbum = new System.Windows.Forms.Label();
			this.lblTrackNumber = new System.Windows.Forms.Label();
			this.txtTrackNumber = new System.Windows.Forms.TextBox();
			this.lblGenre = new System.Windows.Forms.Label();
			this.txtGenre = new System.Windows.Forms.TextBox();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.Location = new System.Drawing.Point(12, 15);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(35, 13);
			this.lblFile.TabIndex = 0;
			this.lblFile.Text = "Datei:";
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(95, 12);
			this.txtFile.Name = "txtFile";
			this.txtFile.ReadOnly = true;
			this.txtFile.Size = new System.Drawing.Size(405, 20);
			this.txtFile.TabIndex = 1;
			this.txtFile.TabStop = false;
			// 
			// lblPattern
			// 
			this.lblPattern.AutoSize = true;
			this.lblPattern.Location = new System.Drawing.Point(12, 41);
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.Size = new System.Drawing.Size(44, 13);
			this.lblPattern.TabIndex = 2;
			this.lblPattern.Text = "Pattern:";
			// 
			// txtPattern
			// 
			this.txtPattern.Location = new System.Drawing.Point(95, 38);
			this.txtPattern.Name = "txtPattern";
			this.txtPattern.ReadOnly = true;
			this.txtPattern.Size = new System.Drawing.Size(405, 20);
			this.txtPattern.TabIndex = 3;
			this.txtPattern.TabStop = false;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(12, 75);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(30, 13);
			this.lblTitle.TabIndex = 4;
			this.lblTitle.Text = "Titel:";
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(95, 72);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(200, 20);
			this.txtTitle.TabIndex = 5;
			// 
			// lblConflictTitle
			// 
			this.lblConflictTitle.AutoEllipsis = true;
			this.lblConflictTitle.ForeColor = System.Drawing.Color.DarkRed;
			this.lblConflictTitle.Location = new System.Drawing.Point(301, 75);
			this.lblConflictTitle.Name = "lblConflictTitle";
			this.lblConflictTitle.Size = new System.Drawing.Size(199, 13);
			this.lblConflictTitle.TabIndex = 6;
			this.lblConflictTitle.Text = "Datei:";
			this.lblConflictTitle.Visible = false;
			// 
			// lblArtist
			// 
			this.lblArtist.AutoSize = true;
			this.lblArtist.Location = new System.Drawing.Point(12, 101);
			this.lblArtist.Name = "lblArtist";
			this.lblArtist.Size = new System.Drawing.Size(52, 13);
			this.lblArtist.TabIndex = 7;
			this.lblArtist.Text = "Interpret:";
			// 
			// txtArtist
			// 
			this.txtArtist.Location = new System.Drawing.Point(95, 98);
			this.txtArtist.Name = "txtArtist";
			this.txtArtist.Size = new System.Drawing.Size(200, 20);
			this.txtArtist.TabIndex = 8;
			// 
			// lblConflictArtist
			// 
			this.lblConflictArtist.AutoEllipsis = true;
			this.lblConflictArtist.ForeColor = System.Drawing.Color.DarkRed;
			this.lblConflictArtist.Location = new System.Drawing.Point(301, 101);
			this.lblConflictArtist.Name = "lblConflictArtist";
			this.lblConflictArtist.Size = new System.Drawing.Size(199, 13);
			this.lblConflictArtist.TabIndex = 9;
			this.lblConflictArtist.Text = "Datei:";
			this.lblConflictArtist.Visible = false;
			// 
			// lblAlbum
			// 
			this.lblAlbum.AutoSize = true;
			this.lblAlbum.Location = new System.Drawing.Point(12, 127);
			this.lblAlbum.Name = "lblAlbum";
			this.lblAlbum.Size = new System.Drawing.Size(39, 13);
			this.lblAlbum.TabIndex = 10;
			this.lblAlbum.Text = "Album:";
			// 
			// txtAlbum
			// 
			this.txtAlbum.Location = new System.Drawing.Point(95, 124);
			this.txtAlbum.Name = "txtAlbum";
			this.txtAlbum.Size = new System.Drawing.Size(200, 20);
			this.txtAlbum.TabIndex = 11;
			// 
			// lblConflictAlbum
			// 
			this.lblConflictAlbum.AutoEllipsis = true;
			this.lblConflictAlbum.ForeColor = System.Drawing.Color.DarkRed;
			this.lblConflictAlbum.Location = new System.Drawing.Point(301, 127);
			this.lblConflictAlbum.Name = "lblConflictAlbum";
			this.lblConflictAlbum.Size = new System.Drawing.Size(199, 13);
			this.lblConflictAlbum.TabIndex = 12;
			this.lblConflictAlbum.Text = "Datei:";
			this.lblConflictAlbum.Visible = false;
			// 
			// lblTrackNumber
			// 
			this.lblTrackNumber.AutoSize = true;
			this.lblTrackNumber.Location = new System.Drawing.Point(12, 153);
			this.lblTrackNumber.Name = "lblTrackNumber";
			this.lblTrackNumber.Size = new System.Drawing.Size(77, 13);
			this.lblTrackNumber.TabIndex = 13;
			this.lblTrackNumber.Text = "Tracknummer:";
			// 
			// txtTrackNumber
			// 
			this.txtTrackNumber.Location = new System.Drawing.Point(95, 150);
			this.txtTrackNumber.Name = "txtTrackNumber";
			this.txtTrackNumber.Size = new System.Drawing.Size(50, 20);
			this.txtTrackNumber.TabIndex = 14;
			// 
			// lblGenre
			// 
			this.lblGenre.AutoSize = true;
			this.lblGenre.Location = new System.Drawing.Point(12, 179);
			this.lblGenre.Name = "lblGenre";
			this.lblGenre.Size = new System.Drawing.Size(39, 13);
			this.lblGenre.TabIndex = 15;
			this.lblGenre.Text = "Genre:";
			// 
			// txtGenre
			// 
			this.txtGenre.Location = new System.Drawing.Point(95, 176);
			this.txtGenre.Name = "txtGenre";
			this.txtGenre.Size = new System.Drawing.Size(200, 20);
			this.txtGenre.TabIndex = 16;
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(344, 212);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 17;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(425, 212);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 18;
			this.btCancel.Text = "Abbrechen";
			this.btCancel.UseVisualStyleBackColor = true;
			// 
			// PathToID3InfoForm
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(512, 247);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.txtGenre);
			this.Controls.Add(this.lblGenre);
			this.Controls.Add(this.txtTrackNumber);
			this.Controls.Add(this.lblTrackNumber);
			this.Controls.Add(this.lblConflictAlbum);
			this.Controls.Add(this.txtAlbum);
			this.Controls.Add(this.lblAlbum);
			this.Controls.Add(this.lblConflictArtist);
			this.Controls.Add(this.txtArtist);
			this.Controls.Add(this.lblArtist);
			this.Controls.Add(this.lblConflictTitle);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtPattern);
			this.Controls.Add(this.lblPattern);
			this.Controls.Add(this.txtFile);
			this.Controls.Add(this.lblFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PathToID3InfoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PathToID3InfoForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblFile;
		private System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.Label lblPattern;
		private System.Windows.Forms.TextBox txtPattern;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtTitle;
		private System.Windows.Forms.Label lblConflictTitle;
		private System.Windows.Forms.Label lblArtist;
		private System.Windows.Forms.TextBox txtArtist;
		private System.Windows.Forms.Label lblConflictArtist;
		private System.Windows.Forms.Label lblAlbum;
		private System.Windows.Forms.TextBox txtAlbum;
		private System.Windows.Forms.Label lblConflictAlbum;
		private System.Windows.Forms.Label lblTrackNumber;
		private System.Windows.Forms.TextBox txtTrackNumber;
		private System.Windows.Forms.Label lblGenre;
		private System.Windows.Forms.TextBox txtGenre;
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Button btCancel;
	}
}
