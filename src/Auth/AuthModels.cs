namespace Renrilix.Models.Auth
{
    /// <summary>
    /// The answer of a social sign-in source to a token request.
    /// </summary>
    public class TokenResponse
    {
    }

    /// <summary>
    /// The user data that a social sign-in source gives back.
    /// </summary>
    public class LoginResponse
    {
    }

    public class ChangePasswordModel
    {
    }

    public class ChangeEmailModel
    {
    }

    public class ChangeEmailResponse
    {
    }

    public class ChangeEmailCompleteModel
    {
    }

    public class RamkiCheckData
    {
    }
}
