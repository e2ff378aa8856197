namespace Renrilix.Models.Home
{
    /// <summary>
    /// A client's bonus points ("fishki") and their periods.
    /// </summary>
    public class FishkiInfo
    {
    }

    public class FishkiPeriod
    {
    }

    public class RosneftLogItem
    {
    }

    public class Diapazon
    {
    }

    public class Winner
    {
    }

    public class RatingModel
    {
    }

    /// <summary>
    /// One entry of the site map menu.
    /// </summary>
    public class SiteMenuItem
    {
    }
}
