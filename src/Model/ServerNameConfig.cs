/*
 * Carries a server name as one string field, set by its constructor.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// サーバ名管理用データクラス
    /// </summary>
    public struct ServerNameConfig
    {
        public string serverName;
        public ServerNameConfig(string serverName)
        {
            this.serverName = serverName;
        }
    }
}
