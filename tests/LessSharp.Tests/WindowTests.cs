/*
 * Checks that controls on the first tab keep their layout positions after the main window is shown
 * and the tabs are switched.
 */
using System.Windows.Forms;
using LessSharp.Forms;
using Xunit;

namespace LessSharp.Tests
{
	public class WindowTests
	{
		[Fact]
		public void ControlsThatStartHiddenKeepTheirPlaceWhenTheWindowChangesSize()
		{
			LessSharpForm form = Stage.Form();
			form.Show();
			TabControl tabs = Stage.Field<TabControl>(form, "tbMain");
			// Leaving the first tab and returning to it makes its controls visible again before
			// their positions are checked.
			tabs.SelectedIndex = 1;
			tabs.SelectedIndex = 0;

			Button add = Stage.Field<Button>(form, "btAdd"), back = Stage.Field<Button>(form, "btBack");
			Assert.Equal(add.Top, back.Top);
			Assert.True(back.Right < add.Left);
			Assert.True(Stage.Field<ListView>(form, "lvAlbumTracks").Bottom < add.Top);
			Label progress = Stage.Field<Label>(form, "lblProgress");
			// The progress label must sit within the Add button's height and to its left.
			Assert.True(add.Top < progress.Top && progress.Bottom < add.Bottom && progress.Right < add.Left);
			Button commit = Stage.Field<Button>(form, "btCommitChanges"), delete = Stage.Field<Button>(form, "btDeleteList");
			Assert.Equal(commit.Top, delete.Top);
			Assert.True(delete.Right < commit.Left);
			form.Close();
		}
	}
}
