using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;

namespace Galdelin.CurlManager
{
    /// <summary>
    /// Downloads Url into Destination with the curl program at PathToCurl, and raises curl's
    /// progress meter as DownloadProgress events.
    /// </summary>
    public class Downloader
    {
        public string PathToCurl { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// The output file, already quoted for the command line.
        /// </summary>
        public string Destination { get; set; }

        public event EventHandler<Progress> DownloadProgress;
        public event EventHandler DownloadCompleted;

        /// <summary>
        /// Starts curl and returns at once. The events are raised from a worker thread; a failed
        /// transfer (curl's exit code is not 0, a 404 among them) raises no DownloadCompleted.
        /// </summary>
        public void StartDownload()
        {
            Process curl = new Process();
            curl.StartInfo.FileName = PathToCurl;
            curl.StartInfo.Arguments = "--fail -o " + Destination + " \"" + Url + "\"";
            curl.StartInfo.UseShellExecute = false;
            curl.StartInfo.RedirectStandardError = true;
            curl.Start();
            new Thread(new ThreadStart(() =>
                {
                    // The meter rewrites its line with '\r', so every '\r' or '\n' ends one reading.
                    StringBuilder line = new StringBuilder();
                    int c;
                    while ((c = curl.StandardError.Read()) != -1)
                    {
                        if (c != '\r' && c != '\n')
                        {
                            line.Append((char)c);
                            continue;
                        }
                        Progress progress = ToProgress(line.ToString());
                        if (progress != null && DownloadProgress != null)
                            DownloadProgress(this, progress);
                        line.Length = 0;
                    }
                    curl.WaitForExit();
                    if (curl.ExitCode == 0 && DownloadCompleted != null)
                        DownloadCompleted(this, EventArgs.Empty);
                })).Start();
        }

        /// <summary>
        /// Reads a meter line: % Total, Total, % Received, Received, % Xferd, Xferd, Average Dload,
        /// Average Upload, Time Total, Time Spent, Time Left, Current Speed. The headings and
        /// curl's messages give null.
        /// </summary>
        private static Progress ToProgress(string line)
        {
            string[] columns = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int percent;
            if (columns.Length != 12 || !int.TryParse(columns[0], out percent))
                return null;
            return new Progress
            {
                PercentCompleted = percent,
                TotalSize = ToBytes(columns[1]),
                Downloaded = ToBytes(columns[3]),
                TimeLeft = columns[10],
                CurrentSpeed = ToBytes(columns[11])
            };
        }

        /// <summary>
        /// "2929k" is 2929 * 1024 bytes; curl's suffixes k, M and G are powers of 1024.
        /// </summary>
        private static int ToBytes(string size)
        {
            int power = "kMG".IndexOf(size[size.Length - 1]) + 1;
            if (power > 0)
                size = size.Substring(0, size.Length - 1);
            return (int)(double.Parse(size, CultureInfo.InvariantCulture) * Math.Pow(1024, power));
        }
    }
}
