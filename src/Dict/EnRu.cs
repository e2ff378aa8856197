/*
 * Serializable pair of one English string and its Russian counterpart.
 */
using System;

namespace Renrilix.Models.Dict
{
    [Serializable]
    public class EnRu
    {
        public string en { get; set; }
        public string ru { get; set; }
    }
}
