/*
 * Drives the shared TransferenceManager from start to end. Each test starts a download into its
 * own temporary folder. A Progress handler records each percent of that test's transfer and sets
 * _completed once the transfer shows 100% with a speed of 0. The first test expects a percent
 * between 0% and 100% to be seen, and expects the saved file to equal the song's bytes. The second
 * test expects a 404 never to complete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Galdelin.GoEar.Controller;
using Xunit;

namespace MusicDownloader.Tests
{
    public class TransferenceManagerTests
    {
        private readonly TransferenceManager _manager = TransferenceManager.GetInstance();
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own random folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Stays at -1 until StartDownload runs, so events from other transfers on the singleton
        /// are ignored.
        /// </summary>
        private int _id = -1;
        private readonly List<string> _percents = new List<string>();
        private readonly ManualResetEvent _completed = new ManualResetEvent(false);

        public TransferenceManagerTests()
        {
            Directory.CreateDirectory(_folder);
            _manager.Progress += (sender, e) =>
            {
                Transference transference = _manager.GetTransference(e.ID);
                if (e.ID != _id || transference == null)
                    return;
                // The events arrive off the test thread while the test reads _percents, so both
                // sides take the lock.
                lock (_percents)
                    _percents.Add(transference.Percent);
                // Only the completion sets the speed to 0 at 100%.
                if (transference.Percent == "100%" && transference.Speed == "0 KB/sec")
                    _completed.Set();
            };
        }

        private void StartDownload(string url, string title, string artist)
        {
            _manager.StartDownload(url, title, artist, _folder);
            // The new transfer is the last one in the list, and its ID marks this test's events.
            _id = _manager.GetTransferences().Last().ID;
        }

        [Fact]
        public void ADownloadShowsItsProgressAndEndsWithTheSongInTheFolder()
        {
            var song = new GoEar().SearchSong("Media Luz", "Sol/Sombra");

            StartDownload(song.GetDownloadUrl(), song.Title.ToString(), song.Artist);

            Assert.True(_completed.WaitOne(TimeSpan.FromSeconds(30)));
            lock (_percents)
                Assert.Contains(_percents, percent => percent != "0%" && percent != "100%");
            Assert.Equal(new WebClient().DownloadData(song.GetDownloadUrl()),
                File.ReadAllBytes(Path.Combine(_folder, "Media Luz - Sol_Sombra.mp3")));
        }

        [Fact]
        public void ADownloadThatTheSiteAnswersWith404NeverCompletes()
        {
            StartDownload("http://www.goear.com/files/999.mp3", "Nada", "Nadie");

            // With --fail, curl exits with a nonzero code on a 404, so DownloadCompleted is never
            // raised and the wait times out after three seconds.
            Assert.False(_completed.WaitOne(TimeSpan.FromSeconds(3)));
            Assert.NotEqual("100%", _manager.GetTransference(_id).Percent);
        }
    }
}
