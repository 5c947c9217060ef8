/*
 * Carries a transfer ID and optional Progress data for progress notifications.
 */
using System;
using Galdelin.CurlManager;

namespace MusicDownloader
{
    public class ProgressEvent : EventArgs
    {
        public int ID { get; set; }
        public Progress Progress { get; set; }
    }
}
