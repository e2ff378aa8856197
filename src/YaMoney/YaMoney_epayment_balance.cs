namespace Renrilix.Models.YaMoney
{
    /// <summary>
    /// One Yandex.Money payment of the client balance.
    /// </summary>
    public class YaMoney_epayment_balance
    {
    }
}
