/*
 * Scrapes the Gracenote website for album search results and album track lists by splitting the
 * downloaded HTML on fixed marker strings. SearchAlbum fills Albums, using ProcessAlbum for each
 * result block, and then raises AlbumSearchPerformed. ListAlbumSongs takes the relative URL that
 * ProcessAlbum stored, fills Songs with ListFile entries, and then raises AlbumSongsSearched.
 * Subscribers read the Albums or Songs property once the matching event fires, since both events
 * pass null as sender and arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using MusicDownloader.MusicList;

namespace MusicDownloader.Albums
{
    public class Gracenote
    {
        #region Public Fields
        public event EventHandler AlbumSearchPerformed;
        public event EventHandler AlbumSongsSearched;
        #endregion Public Fields

        #region Properties
        /// <summary>
        /// Refers to the same list instance as _albums, so the next SearchAlbum call clears the
        /// list that earlier callers received.
        /// </summary>
        public List<Album> Albums { get; set; }
        public List<ListFile> Songs { get; set; }
        #endregion Properties

        #region Private Fields
        private List<Album> _albums;
        #endregion Private Fields

        #region Public Methods
        public Gracenote()
        {
            _albums = new List<Album>();
        }
        public void SearchAlbum(string albumName)
        {
            _albums.Clear();
            WebClient client = new WebClient();
            var albumWeb = client.DownloadString("http://www.gracenote.com/search/?query=" + Uri.EscapeDataString(albumName) + "&search_type=album");
            // Element [1] is the text between the first pager marker and the next marker, which is
            // where the result items sit.
            var downloadedString = albumWeb.Split(new string[] { "<div class=\"pager\">", "<!-- Right Column Content Starts -->" }, StringSplitOptions.RemoveEmptyEntries)[1];
            // Splitting on the item opener and the closing break alternates between gap text and
            // item bodies, so odd indexes hold items: "A<item>X<br>B<item>Y<br>C" gives A,X,B,Y,C
            // and the loop takes X and Y.
            String[] lines = downloadedString.Split(new string[] { "<div class=\"item\" style=\"font-size:13px;line-height:1.5\">", "<br clear=\"all\">" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i < lines.Count(); i = i + 2)
            {
                _albums.Add(ProcessAlbum(lines[i]));
            }
            this.Albums = _albums;
            this.AlbumSearchPerformed.Invoke(null, null);
        }
        private Album ProcessAlbum(String album)
        {
            Album actualAlbum = new Album();
            string[] lines = album.Split('\n');
            foreach (string line in lines)
            {
                if (line.Trim().StartsWith("<strong>Album:</strong>"))
                {
                    // The album name is the link text between the tag parameter's closing quote
                    // and "</a><br>".
                    actualAlbum.SetName(line.Trim().Split(new string[] { "&tui_tag=\">", "</a><br>" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                    // Substring(23) drops the "<strong>Album:</strong>" prefix, and the href is
                    // cut off just before "&tui_tag=", so that parameter is added back with an
                    // empty value.
                    actualAlbum.SetUrl(line.Trim().Substring(23).Split(new string[] { "<a href=\"", "&tui_tag=\">" }, StringSplitOptions.RemoveEmptyEntries)[1] + "&tui_tag=");
                }
                else if (line.Trim().StartsWith("<strong>Artist:</strong>"))
                {
                    // Substring(24) drops the "<strong>Artist:</strong>" prefix; on " <a
                    // href='x'>Name</a><br>" the split gives "<a href='x'", "Name", "a", "<br", so
                    // [1] is the artist name.
                    actualAlbum.Artist = line.Trim().Substring(24).Split(new string[] { ">", "</" }, StringSplitOptions.RemoveEmptyEntries)[1];
                }
            }
            return actualAlbum;
        }
        public void ListAlbumSongs(string url, string artist, string album)
        {
            List<ListFile> songs = new List<ListFile>();
            // The url parameter is a site-relative path such as the one SetUrl stored, so the host
            // is prepended.
            url = "http://www.gracenote.com" + url;
            WebClient client = new WebClient();
            // The bytes are decoded as UTF-8 explicitly rather than with the client's default
            // encoding.
            var htmlPart = new UTF8Encoding().GetString(client.DownloadData(url)).Split(new string[] { "<div class=\"track-list\">", "<div class=\"footer3\"></div>" }, StringSplitOptions.RemoveEmptyEntries)[1];
            var lines = htmlPart.Split('\n');
            var trackLines = lines.Where(line => line.Trim().StartsWith("<div class=\"track_num\">") || line.Trim().StartsWith("<div class=\"track_name\">")).ToArray();
            for (int i = 0; i < trackLines.Count(); i++)
            {
                ListFile song = new ListFile();
                // Substring(23) removes the track_num div opener, and the number is the text
                // before the first dot, so "3." gives 3.
                song.Position = Convert.ToInt32(trackLines[i].Trim().Substring(23).Split(new char[] { '.' })[0]);
                // Each number line must be directly followed by its name line, because this extra
                // increment consumes the name line within the same iteration.
                i++;
                song.SetTitle(trackLines[i].Trim().Substring(24).Split(new char[] { '<' })[0]);
                song.Artist = artist;
                song.Album = album;
                songs.Add(song);
            }
            this.Songs = songs;
            this.AlbumSongsSearched.Invoke(null, null);
        }
        #endregion Public Methods
    }
}
