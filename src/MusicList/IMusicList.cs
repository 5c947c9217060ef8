using System;
using System.Collections.Generic;
using System.Linq;

namespace MusicDownloader.MusicList
{
    public interface IMusicList
    {
        List<ListFile> Songs { get; set; }
        /// <summary>
        /// Event Handler called when retrieving the list from the source site 
        /// has finished.
        /// </summary>
        event EventHandler ListLoaded;

        /// <summary>
        /// Lists calls this on a worker thread. Fill Songs, then raise ListLoaded.
        /// </summary>
        void GetList();
        /// <summary>
        /// Name representing the list.
        /// </summary>
        /// <returns></returns>
        string GetListName();
    }
}
