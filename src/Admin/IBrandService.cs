/*
 * Declares brand operations: a paged, searchable brand list, and reading or saving a description
 * by manufacturer id and group.
 */
using System.Web;

namespace Renrilix.Models.Admin
{
    public interface IBrandService
    {
       ListBrandsResult LoadBrands(int pageSize, int page, string search);


        string GetDescription(int id_manufacture, string group);
        void AddOrUpdateDescription(string description, int id_manufacture, string group);
       
    }
}
