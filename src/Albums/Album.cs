/*
 * Holds an album's URL, artist and name. Name returns the album itself, so displaying it shows
 * ToString, which is the name given to SetName.
 */
namespace MusicDownloader.Albums
{
    public class Album
    {
        private string _url;
        private string _name;

        public Album Name {
            get { return this;}
        }

        public string Artist { get; set; }

        public void SetName(string name)
        {
            _name = name;
        }

        public void SetUrl(string url)
        {
            _url = url;
        }

        public string GetUrl()
        {
            return _url;
        }

        /// <summary>
        /// Returns null until SetName has run.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
    }
}
