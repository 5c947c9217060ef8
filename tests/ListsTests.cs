using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MusicDownloader.MusicList;
using Xunit;

namespace MusicDownloader.Tests
{
    public class ListsTests
    {
        [Fact]
        public void ADoubleClickOnARowWithNoSongDoesNothing()
        {
            // In the program the main window is shown before any list window.
            var main = new Form();
            main.Show();
            var lists = new Lists(new _40Principales());
            lists.Show();
            var grid = (DataGridView)lists.Controls.Find("dataGridList", true).Single();
            var label = ((StatusStrip)lists.Controls.Find("statusBar", true).Single()).Items["statusBarLabel"];
            // The list is loaded on a worker thread and handed to the window through Invoke.
            for (var end = DateTime.Now.AddSeconds(30); (grid.Rows.Count == 0 || label.Text != "List loaded!") && DateTime.Now < end; )
                Application.DoEvents();

            // The rows are not searched yet, so none has a song.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 0) });

            Assert.Equal("List loaded!", label.Text);
            main.Close();
        }
    }
}
