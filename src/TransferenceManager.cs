/*
 * Keeps the single shared list of transfers and relays their progress to subscribers. The instance
 * is created on the first GetInstance call. StartDownload builds a Transference, which starts
 * downloading and later reports back through InformAboutProgress.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Galdelin.CurlManager;
using MusicDownloader.MusicList;
using System.Windows.Forms;

namespace MusicDownloader
{
    public class TransferenceManager
    {
        /// <summary>
        /// A BindingList lets bound controls see transfers as they are added.
        /// </summary>
        BindingList<Transference> _transferences;
        int _nextID;

        private static TransferenceManager INSTANCE;

        public event EventHandler<ProgressEvent> Progress;

        public static TransferenceManager GetInstance()
        {
            if (INSTANCE == null)
                INSTANCE = new TransferenceManager();

            return INSTANCE;
        }

        private TransferenceManager()
        {
            _transferences = new BindingList<Transference>();
        }

        /// <summary>
        /// Nothing is raised while nothing has subscribed to Progress. The sender is the whole list,
        /// not the single transfer.
        /// </summary>
        public void InformAboutProgress(int id, Progress p)
        {
            this.Progress?.Invoke(_transferences, new ProgressEvent
            { 
                ID = id,
                Progress = p
            });
        }

        public void StartDownload(String url, String title, String artist, String path)
        {
            _transferences.Add(new Transference(
                _nextID, url, title, artist, path));
            // IDs start at 0 and rise by one per call, so each transfer gets a distinct ID.
            _nextID++;
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see later additions.
        /// </summary>
        public BindingList<Transference> GetTransferences()
        {
            return _transferences;
        }

        public Transference GetTransference(int id)
        {
            Transference transf = null;

            // First throws when no transfer matches. The exception is swallowed and null is
            // returned.
            try
            {
                transf = _transferences.Where(transference => transference.ID == id).First();
            }
            catch (Exception)
            { }

            
            return transf;
        }
    }
}
