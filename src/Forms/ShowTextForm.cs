using System;
using System.Windows.Forms;

namespace LessSharp.Forms
{
	public partial class ShowTextForm : Form
	{
		private ShowTextForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zeigt einen Text markiert in einem schreibgeschützten Textfeld an, damit er kopiert werden kann.
		/// </summary>
		/// <param name="title">Titel des Fensters</param>
		/// <param name="caption">Beschriftung über dem Textfeld</param>
		/// <param name="text">Anzuzeigender Text</param>
		/// <param name="lines">Höhe des Textfelds in Zeilen</param>
		/// <param name="owner">Besitzer des modalen Dialogs</param>
		public static void Show(string title, string caption, string text, int lines, IWin32Window owner)
		{
			using (ShowTextForm form = new ShowTextForm())
			{
				form.Text = title;
				form.lblCaption.Text = caption;
				form.txtText.Text = text;

				// Das Textfeld wächst nach unten, der Schalter ist unten verankert und rückt mit.
				int height = form.txtText.Font.Height * Math.Max(lines, 1) + 8;
				int delta = height - form.txtText.Height;
				form.txtText.Height = height;
				form.ClientSize = new System.Drawing.Size(form.ClientSize.Width, form.ClientSize.Height + delta);

				form.ShowDialog(owner);
			}
		}

		private void ShowTextForm_Shown(object sender, EventArgs e)
		{
			txtText.Focus();
			txtText.SelectAll();
		}
	}
}
