using System;
using System.Net;
using Galdelin.GoEar.Model;

namespace Galdelin.GoEar.Controller
{
    public class GoEar
    {
        /// <summary>
        /// Asks www.goear.com for the title and artist and returns the first song found, or null
        /// when the site has none. Each result is one line of the page:
        /// &lt;li class="song"&gt;&lt;a href="/files/3.mp3"&gt;TITLE&lt;/a&gt; - ARTIST&lt;/li&gt;
        /// </summary>
        public GoEarSong SearchSong(string title, string artist)
        {
            WebClient webClient = new WebClient();
            string webpage = webClient.DownloadString("http://www.goear.com/search.php?title=" +
                Uri.EscapeDataString(title) + "&artist=" + Uri.EscapeDataString(artist));
            string[] results = webpage.Split(new string[] { "<li class=\"song\">" }, StringSplitOptions.None);
            if (results.Length < 2)
                return null;

            // Gives "", the URL, the title, the artist and the rest of the page.
            string[] fields = results[1].Split(new string[] { "<a href=\"", "\">", "</a> - ", "</li>" },
                StringSplitOptions.None);
            GoEarSong song = new GoEarSong();
            song.SetDownloadUrl("http://www.goear.com" + fields[1]);
            song.SetTitle(fields[2]);
            song.Artist = fields[3];
            return song;
        }
    }
}
