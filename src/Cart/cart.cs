/*
 * Declares cart sort keys, order save outcomes and the ICart contract for adding, reading,
 * updating and saving a client's cart. Failure text comes back through ref string errorMsg beside
 * a bool or SaveOrderResult, so a caller must pass an already assigned string variable. GetCart
 * returns a tuple of an item list, an int, a string and a decimal, while getCart returns a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Security;
using System.Data.SqlClient;
using Renrilix.Models.Balance;
using Renrilix.Utils;
using System.Security;
using System.Security.Policy;
using Renrilix.CommonLibraries.Comm;
using System.Management.Instrumentation;
using Renrilix.Helpers;
using Renrilix.Models.Engine;
using System.Runtime.InteropServices.ComTypes;
using Renrilix.Models.ExternalSource;


namespace Renrilix.Models.Cart
{
    /// <summary>
    /// Sort keys come in Up/Down pairs per column; Valute and Comment have one member each, and
    /// None is last.
    /// </summary>
    public enum CartSort
    {
        DirUp,
        DirDown,
        ManUp,
        ManDown,
        ArtUp,
        ArtDown,
        NameUp,
        NameDown,
        PriceUp,
        PriceDown,
        QtyUp,
        QtyDown,
        SummUp,
        SummDown,
        Valute,
        Comment,
        None
    }

    public enum SaveOrderResult
    {
        Success,
        InternalError,
        IncorectItems
    }

    public interface ICart
    {
        /// <summary>
        /// isWait is the only optional parameter and must stay last after the other 19. It is
        /// separate from the int wait, and price_start may be null.
        /// </summary>
        bool AddItem(int _id_clients, long priceID, decimal? price_start, int coeffID, int quantity, string comment, string name_cli, int is_only, int is_quan, int is_brand, int is_norder, string number, int d2m, string part_name, int agre, int wait, string period, bool isAgreeLong, ref string errorMsg, bool isWait = false);
        /// <summary>
        /// Here price is a string, unlike the decimal? in AddItem, and dlv_day and partnerID may be
        /// null.
        /// </summary>
        bool AddItemPartner(int id_clients, long id_partner_price, int id_manufacture, string part_number, string part_name, string price, int qty, string comment, int? dlv_day, int? partnerID, ref string errorMsg);

        System.Data.DataTable getCart(int id_client);
        Tuple<List<CartItem>, int, string, decimal> GetCart(int id_client);
        SaveOrderResult SaveOrder(int id_client, string root, string host, int orderNumber, bool is_check, int? avto_id, ref string errorMsg);
        void UpdateCart(CartFacade cart, int id_client);
        System.Collections.Generic.List<OrderDoneLogoItem> GetLogos(int id_clients);
        string PayType(int id_clients);
        void Type1UpdateItem(int itemID, int quantity, string comment);
        void Type2UpdateItem(int itemID, int quantity, string comment);

        /// <summary>
        /// Takes a CartFacade, as UpdateCart does, plus the root and host strings that SaveOrder
        /// also receives.
        /// </summary>
        SaveOrderResult OrderSelection(CartFacade cart, int id_client, string root, string host, ref string errorMsg);

        int? GetPartiaByCartItemID(int id_item);

        bool IsUserGuest(int id_clients);

        bool AllowCheckByVin(int id_client);
    }
}
