using Galdelin.CurlManager;

namespace MusicDownloader
{ 
    /// <summary>
    /// This type declares no members and is not used by the other types shown.
    /// </summary>
    public class TransferInfo
    {
    }
}
