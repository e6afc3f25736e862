/*
 * Holds the passwd string as its only field, set through the constructor.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// AileUn設定管理用データクラス
    /// </summary>
    public struct WellatiaConfig
    {
        public string passwd;
        public WellatiaConfig(string passwd)
        {
            this.passwd = passwd;
        }
    }
}
