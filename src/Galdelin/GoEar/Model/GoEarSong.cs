namespace Galdelin.GoEar.Model
{
    public class GoEarSong
    {
        #region Properties
        private string _title;
        private string _downloadUrl;
        /// <summary>
        /// Returns the song itself, whose ToString is its title, as ListFile.Title does.
        /// </summary>
        public GoEarSong Title { get { return this; } }
        public string Artist { get; set; }
        #endregion Properties

        #region Public Methods
        public void SetTitle(string title)
        {
            _title = title;
        }
        public string GetTitle()
        {
            return _title;
        }
        public void SetDownloadUrl(string downloadUrl)
        {
            _downloadUrl = downloadUrl;
        }
        /// <summary>
        /// The URL of the song's .mp3 file on www.goear.com.
        /// </summary>
        public string GetDownloadUrl()
        {
            return _downloadUrl;
        }
        public override string ToString()
        {
            return _title;
        }
        #endregion Public Methods
    }
}
