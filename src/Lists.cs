/*
 * Window that loads one music list, searches GoEar for each track and starts downloads. The
 * constructor loads the list on a background thread, and the ListLoaded handler binds the songs to
 * the grid and enables Search Files. SearchFiles runs on another thread, stores each match on its
 * ListFile and then enables Download all. Downloads start on a row double-click or for every found
 * row, with the target folder taken from a file in local application data or chosen by the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Galdelin.GoEar.Controller;
using Galdelin.GoEar.Model;
using MusicDownloader.MusicList;
using Galdelin.CurlManager;
using System.IO;

namespace MusicDownloader
{
    public partial class Lists : Form
    {
        private IMusicList _musicList;

        /// <summary>
        /// Control.Invoke needs a concrete delegate type, so each lambda that touches controls is
        /// wrapped in this one.
        /// </summary>
        public delegate void MyDelegate();

        public Lists(IMusicList musicList)
        {
            // Turning this check off lets the worker threads set statusBarLabel and the progress
            // bar value directly, while other control changes still go through Invoke.
            Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();
            _musicList = musicList;
            _musicList.ListLoaded += new EventHandler(_musicList_ListLoaded);
            this.Text = _musicList.GetListName();
            statusBarLabel.Text = "Loading list...";
            // GetList runs off the UI thread; the grid is filled only later when ListLoaded fires.
            new Thread(new ThreadStart(() =>
                {
                    SearchList_Thread();
                })).Start();
        }
        void _musicList_ListLoaded(object sender, EventArgs e)
        {
            this.Invoke(new MyDelegate(() =>
                {
                    dataGridList.DataSource = _musicList.Songs;
                    statusBarLabel.Text = "List loaded!";
                    btSearchFiles.Enabled = true;
                }));
        }
        private void SearchFiles()
        {
            GoEar goEar = new GoEar();
            // The grid's DataSource is the _musicList.Songs list bound in the ListLoaded handler,
            // so matches set here change those same objects.
            var files = (List<ListFile>)dataGridList.DataSource;
            statusBarLabel.Text = "Searching files...";
            this.Invoke(new MyDelegate(() =>
                {
                    statusBarProgressBar.Visible = true;
                    // Value takes the zero-based row index, so the last row reaches Maximum. For
                    // example, 10 files give Maximum 9, and an empty list gives 0.
                    statusBarProgressBar.Maximum = Math.Max(files.Count - 1, 0);
                    statusBarProgressBar.Value = 0;
                }));
            for (int i = 0; i < files.Count; i++)
            {
                statusBarLabel.Text = "Searching " + files.ElementAt(i).Title + "...";
                // Title is the ListFile itself, so ToString() yields the stored title text for the
                // search.
                var song = goEar.SearchSong(files.ElementAt(i).Title.ToString(), files.ElementAt(i).Artist);
                if (song != null)
                {
                    files.ElementAt(i).SetSong(song);
                    // Found is the flag that btDownloadAll_Click filters on.
                    files.ElementAt(i).Found = true;
                    statusBarLabel.Text = song.GetTitle() + " founded!";
                }
                else
                {
                    statusBarLabel.Text = files.ElementAt(i).Title + " can't be founded :(";
                }
                statusBarProgressBar.Value = i;
            }
            statusBarLabel.Text = "Done :D";
            this.Invoke(new MyDelegate(() =>
                {
                    statusBarProgressBar.Visible = false;
                    btDownloadAll.Enabled = true;
                    dataGridList.Refresh();
                }));
        }
        private void SearchList_Thread()
        {
            _musicList.GetList();
        }
        private void btSearchFiles_Click(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(() =>
                {
                    SearchFiles();
                })).Start();
        }
        private void dataGridList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            ListFile file = null;
            try
            {
                // Column 2 is expected to hold the Title value, which is the ListFile object. A
                // header double-click (RowIndex -1) or any other cell value throws here, and the
                // handler simply returns.
                file = (ListFile)dataGrid[2, e.RowIndex].Value;
            }
            catch (Exception)
            {
                return;
            }
            // A row that was not searched, or whose song was not found, has no song to download.
            if (file.GetSong() == null)
            {
                return;
            }
            string destinationFolder = "";
            try
            {
                // Only the first line of the file is used as the folder. If the file is missing,
                // the IOException leaves the folder empty and the user is asked below.
                TextReader r = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "destinationFolder.dat");
                destinationFolder = r.ReadLine();
                r.Close();
            }
            catch (IOException)
            {
            }
            statusBarLabel.Text = "Downloading " + file.GetSong().GetTitle();
            if (String.IsNullOrEmpty(destinationFolder))
            {
                if (folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                destinationFolder = folderBrowserDialog1.SelectedPath;
            }
            TransferenceManager.GetInstance().StartDownload(file.GetSong().GetDownloadUrl(), file.GetSong().Title.ToString(), file.GetSong().Artist, destinationFolder);
        }

        private void btDownloadAll_Click(object sender, EventArgs e)
        {
            // The button is enabled only after SearchFiles finishes, so by then the DataSource is
            // the bound song list.
            var files = (List<ListFile>)dataGridList.DataSource;

            // Where is deferred, so Found is read when the foreach below runs, after the folder
            // has been chosen.
            var foundFiles = files.Where(file => file.Found);

            string destinationFolder = "";
            try
            {
                TextReader r = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "destinationFolder.dat");
                destinationFolder = r.ReadLine();
                r.Close();
            }
            catch (IOException)
            {
            }
            if (String.IsNullOrEmpty(destinationFolder))
            {
                if (folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                destinationFolder = folderBrowserDialog1.SelectedPath;
            }
            foreach (var file in foundFiles)
            {
                statusBarLabel.Text = "Downloading " + file.GetSong().GetTitle();
                TransferenceManager.GetInstance().StartDownload(file.GetSong().GetDownloadUrl(), file.GetSong().Title.ToString(), file.GetSong().Artist, destinationFolder);
            }
        }
    }
}
