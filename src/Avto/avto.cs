/*
 * Declares car-area enums for storage kind, result codes, service outcomes, image sizes and
 * service point states. It also declares IClub, which lists all clubs and a client's club cart
 * items, each wrapped in a DataResult.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;
using Renrilix.Models.Dict;
using Newtonsoft.Json;

namespace Renrilix.Models.Avto
{
    public enum StoreType
    {
        disk,
        db
    }

    public interface IClub
    {
        DataResult<IEnumerable<ClubItem>> AllClubs();
        DataResult<IEnumerable<ClubCartItem>> CartsByClient(int idClients);
    }

    public enum ResultCode
    {
        Ok, Error, Fatal
    }

    public enum AddAvtoServiceResult
    {
        NewCreated,
        Updated,
        AlreadyExists,
        Error,
        Empty
    }

    public enum ImageType
    {
        original,
        small
    }

    /// <summary>
    /// Values start at 1, so default(ServicePointState), which is 0, matches no named member.
    /// </summary>
    public enum ServicePointState
    {
        RABOTAET = 1,
        NE_RABOTAET = 2,
        NA_MODERACII = 3,
        PODGOTOVKA_K_RAZMECENIYU = 4
    }

    public enum AddProblemAvtoResult
    {
        NewCreated,
        Updated,
        Error
    }
}
