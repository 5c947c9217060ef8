/*
 * Loads the chart list, the album search and one album's track list, and compares each result with
 * the rows that sites.txt holds for its kind.
 */
using System.Linq;
using MusicDownloader.Albums;
using MusicDownloader.MusicList;
using Xunit;

namespace MusicDownloader.Tests
{
    public class MusicListTests
    {
        /// <summary>
        /// Turns each song into one "Position|Artist|Title|Album" string, so Assert.Equal compares
        /// whole lists in order.
        /// </summary>
        private static string[] Rows(IMusicList list)
        {
            return list.Songs.Select(song => string.Join("|", song.Position, song.Artist, song.Title, song.Album)).ToArray();
        }

        [Fact]
        public void TheChartLoadsEveryRowOfTheSite()
        {
            var chart = new _40Principales();
            bool loaded = false;
            chart.ListLoaded += (sender, e) => loaded = true;

            chart.GetList();

            // The test expects GetList to have raised ListLoaded before it returns.
            Assert.True(loaded);
            Assert.Equal(Sites.Rows("chart").Select(fields => string.Join("|", fields)), Rows(chart));
        }

        [Fact]
        public void AlbumSearchFindsTheAlbumsWhoseNameHoldsTheQuery()
        {
            var gracenote = new Gracenote();
            gracenote.AlbumSearchPerformed += (sender, e) => { };

            gracenote.SearchAlbum("PUERT");

            // The search must not depend on case: "PUERT" is expected to match every album name
            // that holds "puert" in any case, in the file's order, as Name|Artist.
            Assert.Equal(Sites.Rows("album").Where(album => album[0].ToLower().Contains("puert")).Select(album => album[0] + "|" + album[1]),
                gracenote.Albums.Select(album => album.Name + "|" + album.Artist));
            Assert.All(gracenote.Albums, album => Assert.StartsWith("/album/", album.GetUrl()));

            // A second search that matches nothing must leave Albums empty, so results from the
            // earlier search are not kept.
            gracenote.SearchAlbum("no such album");

            Assert.Empty(gracenote.Albums);
        }

        [Fact]
        public void AnAlbumListLoadsTheAlbumsTracksInOrder()
        {
            var gracenote = new Gracenote();
            gracenote.AlbumSearchPerformed += (sender, e) => { };
            gracenote.SearchAlbum("Estaciones");
            // Single fails unless exactly one album matches "Estaciones".
            var album = new AlbumList(gracenote.Albums.Single());
            bool loaded = false;
            album.ListLoaded += (sender, e) => loaded = true;

            album.GetList();

            Assert.True(loaded);
            Assert.Equal("Estaciones", album.GetListName());
            // The tracks are expected in album order, numbered from 1 to 3.
            Assert.Equal(new[] { "1|Nube Gris|Lluvia de Abril|Estaciones", "2|Nube Gris|Verano Largo|Estaciones",
                "3|Nube Gris|Hojas de Otono|Estaciones" }, Rows(album));
        }
    }
}
