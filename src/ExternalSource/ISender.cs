/*
 * Declares a lookup that takes a host, a path and any number of file names, and returns two
 * optional dates.
 */
using System;
using System.Xml.Serialization;
using Renrilix.CommonLibraries.Configs;

namespace Renrilix.Models.ExternalSource
{
    public interface ISender
    {
        Tuple<DateTime?, DateTime?> RenrilixClientProgCreationDate(string host, string path, params string[] fileName);
    }
}
