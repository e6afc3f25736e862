namespace NetworkMoniteringnitRenvivel
{
    public class RecControl : BaseControl
    {
    }
}
