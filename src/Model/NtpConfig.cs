/*
 * Holds the NTP server address as one string field in a small value type.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// NTPアドレス管理用データクラス
    /// </summary>
    public struct NtpConfig
    {
        public string ntpAddress;
        public NtpConfig(string ntpAddress)
        {
            this.ntpAddress = ntpAddress;
        }
    }
}
