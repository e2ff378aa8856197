/*
 * Declares catalog lookups that go from vehicle type and mark down to models, group trees and
 * parts. getGroupsByModel returns the groups together with the resolved model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Web;
using System.Web.Routing;
using Renrilix.CommonLibraries.Comm;
using Renrilix.Helpers;
using Renrilix.Models.Avtosoft;

namespace Renrilix.Models.Avtosoft
{
    public interface IAvtosoftService {
        IEnumerable<model_as> getModelsByMark(int typeavto, int mark);
        /// <summary>
        /// Both parameters are optional, so a caller may pass id or aid alone.
        /// </summary>
        model_as getModelById(int id = 0, string aid = "");
        /// <summary>
        /// Item1 of the tuple is the group list and Item2 is the model.
        /// </summary>
        Tuple<IEnumerable<grouptree_as>, model_as>  getGroupsByModel(int id, string aid = "", bool picturesOnly = false);
        IEnumerable<grouptree_as> getGroups(int BASIS_MODEL_ID, List<int> parents, bool normalize);


        string GetMark(int id);
        List<PartInfo> GetParts(int IDMARK, int BASIS_MODEL_ID, int idGroup);
        RenderResult getPartsByModelGroup(int id, string aid, int idGroup);
        
        mark GetMarkById(int id, int typeauto);

        
    }

}
