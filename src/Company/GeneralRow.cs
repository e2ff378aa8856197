/*
 * One name and value pair with an integer sortOrder for ordering rows.
 */
namespace Renrilix.Models.Company
{
    public class GeneralRow
    {
        public string name { get; set;}

        public string value { get; set; }

        public int sortOrder { get; set; }
    }
}
