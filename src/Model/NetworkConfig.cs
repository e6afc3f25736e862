/*
 * Groups an IP address, subnet mask and gateway as three strings in one value type, all set
 * together by its constructor.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// ネットワーク管理用データクラス
    /// </summary>
    public struct NetworkConfig
    {
        public string ipAddress;
        public string subnetMask;
        public string gateway;
        public NetworkConfig(string ipAddress, string subnetMask, string gateway)
        {
            this.ipAddress = ipAddress;
            this.subnetMask = subnetMask;
            this.gateway = gateway;
        }
    }
}
