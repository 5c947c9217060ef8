/*
 * Downloads one fixed chart page and turns its table rows into ListFile entries. GetList cuts the
 * page down to the chart and splits it into rows. It hands each row to ProcessSong, stores the
 * results in Songs and only then raises ListLoaded, so handlers can read Songs. GetListName gives
 * the fixed display name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MusicDownloader.MusicList
{
    public class _40Principales : IMusicList
    {
        public List<ListFile> Songs { get; set; }

        public event EventHandler ListLoaded;

        public void GetList()
        {
            WebClient webClient = new WebClient();
            String webpage = webClient.DownloadString("http://www.elpais.com/musica/listas_musica.html?lista=40");
            string[] splitPage;
            
            splitPage = webpage.Split(new string[] { "<!-- PRINCIPIO DE ENTRADA DE LA LISTA -->", 
                                                       "<!-- FIN DE ENTRADA DE LA LISTA -->" },
                                                       StringSplitOptions.None);
            // Index 1 is the text between the first start marker and the end marker that follows
            // it, so the page must contain the start marker.
            string onlyList = splitPage[1];
            string[] chunks = onlyList.Split(new string[]{ "<tr class=\"par\">", 
                                                            "</tr>" }, 
                                                            StringSplitOptions.RemoveEmptyEntries);

            // Pieces that are only a newline between row tags are dropped so they do not become
            // empty songs.
            string[] reallyUsefulChunks = chunks.Where(chunk => chunk != "\n").ToArray();

            List<ListFile> songs = new List<ListFile>();

            Array.ForEach(reallyUsefulChunks, x => songs.Add(ProcessSong(x)));
            Songs = songs;

            this.ListLoaded(null, null);
        }

        public String GetListName()
        {
            return "40 Principales";
        }

        private ListFile ProcessSong(String song)
        {
            // Each cell is expected on its own line. A line must start exactly with the cell tag,
            // so indented lines are skipped.
            string[] songLines = song.Split(new char[] { '\n' });
            ListFile songInfo = new ListFile();

            foreach (String s in songLines)
            {
                if (s.StartsWith("<td class=\"pos\">"))
                {
                    // For a line holding position 3 between the cell tags, splitting on both tags
                    // leaves "3", which is trimmed and converted to 3.
                    songInfo.Position = Convert.ToInt32( (s.Split(new String[] { "<td class=\"pos\">", "</td>" }, 
                        StringSplitOptions.RemoveEmptyEntries))[0].Trim());
                }

                if (s.StartsWith("<td class=\"art\">"))
                {
                    songInfo.Artist = (s.Split(new String[] { "<td class=\"art\">", "</td>" },
                        StringSplitOptions.RemoveEmptyEntries))[0];
                }

                if (s.StartsWith("<td class=\"can\">"))
                {
                    songInfo.SetTitle((s.Split(new String[] { "<td class=\"can\">", "</td>" },
                        StringSplitOptions.RemoveEmptyEntries))[0]);
                }

                if (s.StartsWith("<td class=\"alb\">"))
                {
                    songInfo.Album = (s.Split(new String[] { "<td class=\"alb\">", "</td>" },
                        StringSplitOptions.RemoveEmptyEntries))[0];
                }
            }

            return songInfo;
        }
    }
}
