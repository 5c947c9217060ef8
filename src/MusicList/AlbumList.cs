/*
 * Wraps one Album as an IMusicList. GetList asks a new Gracenote for that album's songs, stores
 * them in Songs and raises ListLoaded, and the list's name is the album's ToString.
 */
using System;
using System.Collections.Generic;
using MusicDownloader.Albums;

namespace MusicDownloader.MusicList
{
    /// <summary>
    /// The songs of one album found by Gracenote.
    /// </summary>
    public class AlbumList : IMusicList
    {
        private Album _album;

        public List<ListFile> Songs { get; set; }

        public event EventHandler ListLoaded;

        public AlbumList(Album album)
        {
            _album = album;
        }

        public void GetList()
        {
            Gracenote gracenote = new Gracenote();
            gracenote.AlbumSongsSearched += (sender, e) =>
                {
                    // Songs is set before ListLoaded so that a handler can read it.
                    Songs = gracenote.Songs;
                    this.ListLoaded(null, null);
                };
            gracenote.ListAlbumSongs(_album.GetUrl(), _album.Artist, _album.ToString());
        }

        public String GetListName()
        {
            return _album.ToString();
        }
    }
}
