namespace Renrilix.Models.Vin
{
    /// <summary>
    /// A client's car.
    /// </summary>
    public class AvtoItem
    {
    }

    public class AvtoAnswerItem
    {
    }

    /// <summary>
    /// A VIN request about a car.
    /// </summary>
    public class AvtoRequestItem
    {
    }

    public class PreferenceItem
    {
    }

    public class ModelByVinItem
    {
    }
}
