/*
 * Declares cascading lookups for two pickers. The first goes by car brand, model, year and
 * modification to reach GetDisksAndShins; the second goes by oil brand, model and type to reach
 * oil items. Each Load method takes the values chosen at the earlier steps, so the calls run in
 * that order.
 */
using System.Web;
using Renrilix.Models.Admin;
using Renrilix.Models.Auth;
using Renrilix.Models.Avto;
using Renrilix.Models.Avto.Search;
using Renrilix.Models.Avtosoft;
using Renrilix.Models.Balance;
using Renrilix.Models.Buses;
using Renrilix.Models.Cart;
using Renrilix.Models.Dict;
using Renrilix.Models.Engine;
using Renrilix.Models.ExternalSource;
using Renrilix.Models.GeneralContact;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Renrilix.Models.Home;
using System.Collections.Generic;

namespace Renrilix.Models
{
    public interface IMyMashinService
    {
        DiskAndShinResults GetDisksAndShins(DiskShinSearch search);

        IEnumerable<string> LoadBrands();
        IEnumerable<string> LoadModelsByBrand(string brand);
        IEnumerable<string> LoadYEarsByBrand_Model(string brand, string model);
        /// <summary>
        /// year is an int while LoadYEarsByBrand_Model returns strings, so the chosen year must be
        /// parsed before this call.
        /// </summary>
        IEnumerable<string> LoadModificationsByBrand_Model_Yaer(string brand, string model, int year);

        IEnumerable<string> LoadOilBrands();
        IEnumerable<string> LoadOilModelsByBrand(string brand);
        IEnumerable<string> LoadOilTypesByBrandAndModel(string brand, string model);

        IEnumerable<Renrilix.Models.Home.OilItem> GetOilItemsByBrandModelAndType(OilSearch oilSearch);
    }
}
