/*
 * Holds the audio output setting as one string field in a small value type.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// オーディオ出力管理用データクラス
    /// </summary>
    public struct AudioConfig
    {
        public string output;
        public AudioConfig(string output)
        {
            this.output = output;
        }
    }

}
