namespace Galdelin.CurlManager
{
    /// <summary>
    /// One line of curl's progress meter. Sizes and speeds are in bytes.
    /// </summary>
    public class Progress
    {
        public int PercentCompleted { get; set; }
        public int TotalSize { get; set; }
        public int Downloaded { get; set; }
        public string TimeLeft { get; set; }
        public int CurrentSpeed { get; set; }
    }
}
