namespace NetworkMoniteringnitRenvivel
{
    public class NetworkSettingControl : BaseControl
    {
    }
}
