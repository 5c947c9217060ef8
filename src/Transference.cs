/*
 * Represents one running download and formats its state for display. The constructor sets up a
 * curl-based Downloader and starts it at once, so creating an instance begins a transfer. The
 * progress and completion callbacks copy the latest values into fields and then notify the shared
 * TransferenceManager with only the ID. Listeners then read the current values back through the
 * properties.
 */
using System;
using System.IO;
using System.Reflection;
using Galdelin.CurlManager;
using MusicDownloader.MusicList;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime;

namespace MusicDownloader
{
    public class Transference : INotifyPropertyChanged
    {
        private int _id;

        private int _currentSpeed;
        private int _downloaded;
        private int _percentCompleted;
        private string _timeLeft;
        private int _totalSize;
        private string _title;
        private string _artist;

        private Downloader _downloader;

        /// <summary>
        /// Fixed at construction, and the manager looks transfers up by this value.
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
        }

        public string Artist
        {
            get
            {
                return _artist;
            }
        }

        public string Percent
        {
            get
            {
                return _percentCompleted + "%";
            }
        }

        public string Speed
        {
            get 
            {
                // Integer division truncates, so 3000 bytes per second shows as "2 KB/sec".
                return _currentSpeed/1024 + " KB/sec";
            }
        }

        public string Downloaded
        {
            get 
            {
                return _downloaded/1024 + " KB";
            }
        }

        public string Size
        {
            get
            {
                return _totalSize/1024 + " KB";
            }
        }

        public string ETA
        {
            get
            {
                return _timeLeft;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        public Transference(int id, string url, string title, string artist, string outputPath)
        {
            _title = title;
            _artist = artist;
            _id = id;

            _downloader = new Downloader();
            // CodeBase is a file URI. LocalPath turns it into the path of the program's file.
            _downloader.PathToCurl = Path.Combine(Path.GetDirectoryName(
               new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), "Resources", "curl.exe");


            _downloader.DownloadProgress += this._downloader_DownloadProgress;
            _downloader.DownloadCompleted += this._downloader_DownloadCompleted;
            // The path is wrapped in quotes so spaces survive on the curl command line. An example
            // is "/home/me/Music/Title - Artist.mp3".
            _downloader.Destination = @"""" + Path.Combine(outputPath, ToFileNamePart(title) + 
                " - " + ToFileNamePart(artist) + ".mp3") + @"""";
            // Destination, URL and both handlers are all set before StartDownload, so the
            // downloader has everything it needs when it begins.
            _downloader.Url = url;
            _downloader.StartDownload();
        }

        /// <summary>
        /// Trims the value, splits it at every character not allowed in file names and joins the
        /// pieces with underscores, so "AC/DC" becomes "AC_DC".
        /// </summary>
        private static string ToFileNamePart(string value)
        {
            return string.Join("_", value.Trim().Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// On completion the displayed values are forced to a finished state: 100 percent, zero
        /// speed, and downloaded equal to the last reported size.
        /// </summary>
        private void _downloader_DownloadCompleted(object sender, EventArgs e)
        {
            _percentCompleted = 100;
            _currentSpeed = 0;
            _downloaded = _totalSize;
            TransferenceManager.GetInstance().InformAboutProgress(
                _id, null);
        }

        /// <summary>
        /// Stores the latest values before notifying, so listeners see this update. The Progress
        /// object itself is not passed on.
        /// </summary>
        private void _downloader_DownloadProgress(object sender, Progress e)
        {
            _currentSpeed = e.CurrentSpeed;
            _downloaded = e.Downloaded;
            _percentCompleted = e.PercentCompleted;
            _timeLeft = e.TimeLeft;
            _totalSize = e.TotalSize;
            TransferenceManager.GetInstance().InformAboutProgress(
                _id, null);
        }
    }
}
