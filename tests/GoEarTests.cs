using System.Net;
using System.Text;
using Galdelin.GoEar.Controller;
using Xunit;

namespace MusicDownloader.Tests
{
    public class GoEarTests
    {
        [Fact]
        public void SearchSongFindsASongOfTheSiteWithItsDownload()
        {
            var song = new GoEar().SearchSong("Media Luz", "Sol/Sombra");

            Assert.Equal("Media Luz", song.Title.ToString());
            Assert.Equal("Media Luz", song.GetTitle());
            Assert.Equal("Sol/Sombra", song.Artist);
            // The downloaded file's text begins with the title, " - ", the artist and a newline.
            Assert.StartsWith("Media Luz - Sol/Sombra\n",
                Encoding.UTF8.GetString(new WebClient().DownloadData(song.GetDownloadUrl())));
        }

        [Fact]
        public void SearchSongGivesNullForASongTheSiteHasNot()
        {
            Assert.Null(new GoEar().SearchSong("Camino Lento", "Los Andantes"));
        }
    }
}
