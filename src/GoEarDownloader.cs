/*
 * Main window of the program. The transfers grid is bound to the list held by the shared
 * TransferenceManager and is refreshed one row at a time from its Progress events. Album searches
 * run on a worker thread and come back through AlbumSearchPerformed. The chart button and a
 * double-clicked album each open a Lists window.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using MusicDownloader.Albums;
using MusicDownloader.MusicList;

namespace MusicDownloader
{
    public partial class GoEarDownloader : Form
    {
        /// <summary>
        /// One Gracenote serves every search this window makes, so its Albums list is the one the
        /// grid shows.
        /// </summary>
        private Gracenote _gracenote;

        public delegate void MyDelegate();

        public GoEarDownloader()
        {
            InitializeComponent();
            dataGridTransfers.DataSource = TransferenceManager.GetInstance().GetTransferences();
            TransferenceManager.GetInstance().Progress += new EventHandler<ProgressEvent>(TransferenceManager_Progress);
            _gracenote = new Gracenote();
            _gracenote.AlbumSearchPerformed += new EventHandler(_gracenote_AlbumSearchPerformed);
        }
        /// <summary>
        /// The event carries only the transfer's ID, so the row is looked up again each time.
        /// </summary>
        void TransferenceManager_Progress(object sender, ProgressEvent e)
        {
            // Raised from the thread that reads curl, so the row is repainted on the UI thread.
            this.Invoke(new MyDelegate(() =>
                {
                    var transferences = TransferenceManager.GetInstance().GetTransferences();
                    // Null while the transfer is still being built.
                    var transference = TransferenceManager.GetInstance().GetTransference(e.ID);
                    if (transference != null)
                    {
                        // IndexOf finds the row in the list the grid is bound to, so only that row
                        // is refreshed.
                        transferences.ResetItem(transferences.IndexOf(transference));
                    }
                }));
        }
        void _gracenote_AlbumSearchPerformed(object sender, EventArgs e)
        {
            // Gracenote refills the same list on every search, so it is bound afresh.
            this.Invoke(new MyDelegate(() =>
                {
                    // Invoke blocks the searching thread until the UI thread has rebound the grid.
                    dataGridAlbums.DataSource = _gracenote.Albums;
                }));
        }
        private void btOpenChart_Click(object sender, EventArgs e)
        {
            new Lists(new _40Principales()).Show();
        }
        private void btSearchAlbum_Click(object sender, EventArgs e)
        {
            string albumName = txtAlbum.Text;
            // Clears the old results while the new search runs.
            dataGridAlbums.DataSource = null;
            // The text is read into albumName before this point because the worker thread must not
            // read the text box itself.
            new Thread(new ThreadStart(() =>
                {
                    _gracenote.SearchAlbum(albumName);
                })).Start();
        }
        private void dataGridAlbums_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row does nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            // DataBoundItem is the Album in _gracenote.Albums behind the clicked row.
            new Lists(new AlbumList((Album)dataGridAlbums.Rows[e.RowIndex].DataBoundItem)).Show();
        }
    }
}
