/*
 * Wraps the camera time adjustment setting as one string field, set through its constructor.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// カメラ時刻調整管理用データクラス
    /// </summary>
    public struct CameraTimeAdjustConfig
    {
        public string cameraTimeAdj;
        public CameraTimeAdjustConfig(string cameraTimeAdj)
        {
            this.cameraTimeAdj = cameraTimeAdj;
        }
    }
}
