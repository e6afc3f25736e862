/*
 * Keeps a port number as a string inside a single-field value type.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// ポート番号管理用データクラス
    /// </summary>
    public struct PortConfig
    {
        public string port;
        public PortConfig(string port)
        {
            this.port = port;
        }
    }
}
