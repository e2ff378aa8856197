/*
 * Sealed entry of the article search history: article, maker name and time, built from a data
 * reader row.
 */
using System;
using System.Data;
using System.Web;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Move
{
    public sealed class MyArtItem
    {
        public string art;
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        public DateTime dt { get; set; } 
        public string man_name { get; set; }

        public MyArtItem()
        {
        }

        /// <summary>
        /// Reads art, name into man_name, and dt; if the reader is null or any of the three columns
        /// holds DBNull, it throws a general Exception instead of building a partial entry.
        /// </summary>
        public MyArtItem(IDataReader r)
        {
            if (r != null
                && r["art"] != DBNull.Value
                && r["name"] != DBNull.Value
                && r["dt"] != DBNull.Value)
            {
                dt = (DateTime)r["dt"];
                man_name = (string)r["name"];
                art = (string)r["art"];
            }
            else
            {
                throw new Exception("Невозможно прочитать запись истории поиска-отсутствуют необходимые данные");
            }
        }
    }
}
