/*
 * Holds a track's title and artist. Title returns the object itself, whose ToString gives the
 * title set by SetTitle.
 */
namespace MusicDownloader.Albums
{
    public class AlbumFile
    {
        private string _title;

        public AlbumFile Title { get { return this; } }
        public string Artist { get; set; }

        public void SetTitle(string title)
        {
            _title = title;
        }

        public override string ToString()
        {
            return _title;
        }
    }
}
