/*
 * Shows album search results in one window per normalized query and lets the user drag selected
 * albums into another window. Create trims and lowercases the query and reuses any form already
 * registered in the static SearchForms table. The constructor registers each new form there, and a
 * user close only hides it, so the same instance is returned again later. On load the search runs
 * on the UI thread, then a background thread adds one item per album through Invoke, pausing 100
 * ms between items. Dragging hands the selected Album objects over through LessSharpForm.DragData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LastUtility.Static;
using LessSharp.Lea;

namespace LessSharp.Forms
{
	public partial class SearchForm : Form
	{
		public static Hashtable SearchForms = new Hashtable();
		private List<Album> Albums = new List<Album>();
		private string queryString;

		private SearchForm(string query)
		{
			InitializeComponent();
			this.Text = "Suche Album: " + query;
			this.queryString = query;
			// Hashtable.Add throws on a duplicate key; Create checks the table first, so this only
			// runs for a query not yet registered.
			SearchForm.SearchForms.Add(query, this);
		}

		public static SearchForm Create(string query)
		{
			query = query.Trim().ToLower();
			if (SearchForms.ContainsKey(query))
				return SearchForms[query] as SearchForm;

			return new SearchForm(query);
		}

		private void SearchForm_Load(object sender, EventArgs e)
		{
			Albums = Album.Search(queryString);
			Thread search = new Thread( new MethodInvoker( () => {
				int i = 1;
				ThreadSafe.BeginUpdate(lvAlbums);
				foreach (Album album in Albums)
				{
					// The progress value is a percentage: with 4 albums, i runs 1 to 4 and gives
					// 25, 50, 75 and 100. With no albums the loop body never runs, so Count is
					// never a divisor.
					this.Invoke( new AddListViewItem(this.AddListViewItemDelegate) , 
								album, 
								(i * 100) / Albums.Count
							 );
					Thread.Sleep(100);
					i++;
				}
				
				ThreadSafe.EndUpdate(lvAlbums);
			} ).Invoke );
			search.Start();
		}
		private delegate void AddListViewItem(Album album, int progress);
		private void AddListViewItemDelegate(Album album, int progress)
		{
			ListViewItem item = lvAlbums.Items.Add(album.Artist + " - " + album.Name);
			pbAlbums.Value = progress;
			// Index 0 is the image stored in the form's resources; it is replaced when the album's
			// cover loads.
			item.ImageIndex = 0;
			Image img = album.LoadImage();
			if (img != null)
			{
				ilSearchAlbums.Images.Add(img);
				item.ImageIndex = ilSearchAlbums.Images.Count - 1;
			}
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing by the user only hides the form, so the instance kept in SearchForms stays usable.
			if (e.CloseReason != CloseReason.UserClosing)
				return;
			this.Hide();
			e.Cancel = true;
		}

		private void lvAlbums_ItemDrag(object sender, ItemDragEventArgs e)
		{
			List<Album> data = new List<Album>();
			foreach (int idx in lvAlbums.SelectedIndices)
			{
				// Each list index matches an index in Albums, because one item is added per album
				// in list order.
				data.Add(Albums[idx]);
			}
			LessSharpForm.DragData = data;
			// The string only marks the drop; the albums themselves travel in the static DragData.
			this.DoDragDrop("[DragData]", DragDropEffects.Copy);
		}
	}
}
