using System;
using System.Windows.Forms;

namespace LessSharp.Forms
{
	public partial class LeaSettingsForm : Form
	{
		public LeaSettingsForm()
		{
			InitializeComponent();
			txtBrowserPath.Text = LessSharpForm.LSConfigSection.BrowserPath;
			txtBrowserParams.Text = LessSharpForm.LSConfigSection.BrowserParams;
		}

		/// <summary>
		/// Übernimmt die Werte in die Konfiguration; gespeichert wird sie beim Schließen des Hauptfensters.
		/// </summary>
		private void btOK_Click(object sender, EventArgs e)
		{
			LessSharpForm.LSConfigSection.BrowserPath = txtBrowserPath.Text.Trim();
			LessSharpForm.LSConfigSection.BrowserParams = txtBrowserParams.Text;
		}
	}
}
