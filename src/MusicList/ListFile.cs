/*
 * Holds one track of a music list (position, artist, album, title) and the GoEar song found for
 * it.
 */
using Galdelin.GoEar.Model;

namespace MusicDownloader.MusicList
{
    public class ListFile
    {
        #region Properties
        public int Position { get; set; }
        private GoEarSong _song;
        public string Artist { get; set; }
        private string _title;
        /// <summary>
        /// Returns the object itself, so a bound grid cell displays ToString's title while its
        /// value stays the whole ListFile that the Lists form casts back.
        /// </summary>
        public ListFile Title { get { return this; } }
        public string Album { get; set; }
        public bool Found { get; set; }
        #endregion Properties

        #region Public Methods
        public void SetTitle(string title)
        {
            _title = title;
        }
        public void SetSong(GoEarSong song)
        {
            _song = song;
        }
        public GoEarSong GetSong()
        {
            return _song;
        }
        public override string ToString()
        {
            return _title;
        }
        #endregion Public Methods
    }
}
