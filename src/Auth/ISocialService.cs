/*
 * Declares state enums for photo frames, email changes, sex and social request kinds. It also
 * declares ISocialService, which sends token or info requests to a social auth source and returns
 * login data.
 */
using System.Collections.Generic;
using Renrilix.CommonLibraries.Configs;


namespace Renrilix.Models.Auth
{
    public enum FotoRamkiState
    {
        ImgDoesNotLoaded,
        OnModerationAndEditable,
        ConfirmedNotEditable
    }

    public enum ChangeEmailResponseState
    {
        RequestRegistered,
        Fail

    }

    public enum Sex
    {
        /// <summary>
        /// The @ prefix is needed because null is a C# keyword; as the first member it has value 0,
        /// the enum default.
        /// </summary>
        @null,
        mail,
        femaile
    }

    public enum SocialRequestType
    {
        Token,
        Info
    }

    public interface ISocialService
    {
        TokenResponse MakeRequest(string url, AuthSource source, SocialRequestType requestType, Dictionary<string, string> parameters, string method);
        LoginResponse GetLoginInfo(string login_url, Dictionary<string, string> parameters, AuthSourceEnum source);
    }


}
