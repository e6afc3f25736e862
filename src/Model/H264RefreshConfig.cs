/*
 * Carries the refresh time value as one string field inside a small value type.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// h264再生用データクラス
    /// </summary>
    public struct H264RefreshConfig
    {
        public string refreshTime;
        public H264RefreshConfig(string refreshTime)
        {
            this.refreshTime = refreshTime;
        }
    }
}
