/*
 * A serializable file held in memory as its name, raw bytes and content type.
 */
using System;
using System.IO;

namespace Renrilix.Models
{
    [Serializable]
    public class FileItem
    {
        public string FileName { get; set; }
        public byte[] FileData { get; set; }
        public string ContentType { get; set; }

        public string GetExtension()
        {
            // A null FileName yields "" instead of throwing. Path.GetExtension keeps the dot, so
            // "a.xlsx" gives ".xlsx".
            return FileName != null ? Path.GetExtension(FileName) : "";
        }
    }
}
