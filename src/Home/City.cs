/*
 * Serializable city record with an id, parent id, name and region name, plus a computed Order used
 * as a sort key. Order ranks a fixed set of city names ahead of all others. Sorting by it
 * ascending puts the placeholder entry first, then the listed cities in their set order, then
 * every other city.
 */
using System;

namespace Renrilix.Models.Home
{
    [Serializable]
    public sealed class City
    {
        private int m_id_city;
        /// <summary>
        /// Private auto-property used as the backing store for id_parent.
        /// </summary>
        private int m_id_parent { get; set; }
        private string m_name;
        private string m_region_name;


        public int id_city
        {
            get { return this.m_id_city; }
            set { this.m_id_city = value; }
        }

        public int id_parent
        {
            get { return this.m_id_parent; }
            set { this.m_id_parent = value; }
        }

        public string name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        public string region_name
        {
            get { return this.m_region_name; }
            set { this.m_region_name = value; }
        }

        public int Order
        {
            // создаем свойство для сортировки городов

            get 
            {
                // Matching is exact and case-sensitive: "Москва" gives 1, while "москва", an
                // unknown name or a null name falls to default and gives 1100.
                switch (name)
                {
                    case "--==Город==--":
                        return -1;

                    case "Москва":
                        return 1;

                    case "Санкт-Петербург":
                        return 2;

                    case "Екатеринбург":
                        return 3;

                    case "Новосибирск":
                        return 4;

                    case "Краснодар":
                        return 5;
                    
                    case "Пермь":
                        return 6;

                    case "Уфа":
                        return 7;

                    default:
                        return 1100;
                }
            }
        }

        public City()
        {
        }

        /// <summary>
        /// Leaves id_parent at 0 and region_name null.
        /// </summary>
        public City(int _id, string _name)
        {
            this.m_id_city = _id;
            this.m_name = _name;
        }

        public City(int _id, string _name, string _region_name, int _id_parent)
        {
            this.m_id_city = _id;
            this.m_name = _name;
            this.m_id_parent = _id_parent;
            this.m_region_name = _region_name;
        }
    }
}
