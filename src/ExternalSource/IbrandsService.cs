/*
 * Declares a VIN lookup that returns a JSON object; the brand argument is optional and defaults to
 * null.
 */
namespace Renrilix.Models.ExternalSource
{
    public interface IBrandsService
    {     
        Newtonsoft.Json.Linq.JObject GetJsonForVIN(string vin, string brand = null);
    }
}
