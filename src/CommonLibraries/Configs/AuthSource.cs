namespace Renrilix.CommonLibraries.Configs
{
    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: a social sign-in source's settings.
    /// </summary>
    public class AuthSource
    {
    }

    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: the social sign-in sources.
    /// </summary>
    public enum AuthSourceEnum
    {
    }
}
