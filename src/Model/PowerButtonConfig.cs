/*
 * Stores the power button setting as one string field, assigned through its constructor.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// 電源ボタン設定管理用データクラス
    /// </summary>
    public struct PowerButtonConfig
    {
        public string powerButton;
        public PowerButtonConfig(string powerButton)
        {
            this.powerButton = powerButton;
        }
    }
}
