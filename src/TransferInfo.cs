/*
 * Declares an empty class that holds no data and has no behavior.
 */
using Galdelin.CurlManager;

namespace MusicDownloader
{ 
    public class TransferInfo
    {
    }
}
