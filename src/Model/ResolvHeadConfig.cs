/*
 * Holds a DNS address as a single string field in a small value type.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// DNSアドレス管理用データクラス
    /// </summary>
    public struct ResolvHeadConfig
    {
        public string dnsAddress;
        public ResolvHeadConfig(string dnsAddress)
        {
            this.dnsAddress = dnsAddress;
        }
    }
}
