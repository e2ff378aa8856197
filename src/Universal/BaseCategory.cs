/*
 * Defines catalog category models, fixed category names with their English codes, and filter data.
 * Colon describes a product property column and turns its stored filter-type id into a FilterType.
 * FilterUniversal groups SelectItem options under one filter, and SelectItem compares by Value
 * alone. BaseCategory ranks categories by their first level name, and its two subclasses report a
 * fixed category name through ConcreteType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Renrilix.CommonLibraries.Utils;

namespace Renrilix.Models.Universal
{
    [Serializable]
    public class BaseCategory : UniversalCategory
    {
        /// <summary>
        /// только для отображения и поиска в юниверсал
        /// </summary>
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        /// <summary>
        /// только для отображения и поиска в юниверсал
        /// </summary>
        public string Level3 { get; set; }
        public int Order1 { get; set; }
        public int Order2 { get; set; }
        public string Img1 { get; set; }
        public string Img2 { get; set; }
        /// <summary>
        /// The base returns an empty string, while InstrumentCategory and AccessoriesCategory
        /// override it with a CategoryTypes name, so a plain BaseCategory matches none of those
        /// names.
        /// </summary>
        public virtual string ConcreteType { get { return ""; } }
        public bool IsPRinadlegnost { get; set; }
        public bool IsAvtohimDop { get; set; }

        /// <summary>
        /// Ranks by the lowercased first level: null gives -1, the five listed names give 1 to 4 or
        /// 8, and any other text gives 0. For example, Level1 "Электроинструмент" lowercases to the
        /// first case and yields 1, and an empty string yields 0.
        /// </summary>
        public override int SortOrder {
            get {
                if ( Level1 == null )
                    return -1;
                switch ( Level1.ToLower() ) {
                    case "электроинструмент": return 1;
                    case "принадлежности для электроинструмента": return 2;
                    case "принадлежности для садового инструмента": return 3;
                    case "принадлежности для уборочной техники": return 4;
                    case "универсальные аксессуары": return 8;
                }
    
                return 0;
            }
        }
    }


    /// <summary>
    /// Category names paired with short English codes; Correspond maps the English codes back to
    /// the names.
    /// </summary>
    public class CategoryTypes {
        /// <summary>
        /// Инструменты
        /// </summary>
        public const string Instruments = "Инструменты";
        public const string Acsessuares = "Автопринадлежности";
        public const string Electroinstrunent = "Электроинструмент2";
        public const string AvtohimiyaAndCosmetics = "Автохимия и косметика";
        public const string Shiny = "Шины";

        /// <summary>
        /// Инструменты
        /// </summary>
        public const string InstrumentsEn = "tools";
        public const string AcsessuaresEn = "access";
        public const string ElectroinstrunentEn = "electroinstrument";
        public const string AvtohimiyaAndCosmeticsEn = "avtocosmetiks";
        public const string ShinyEn = "shiny";

        public const string Full = "Full";

        /// <summary>
        /// Holds four of the English codes. "tools" and Full have no key here, so indexing with
        /// them throws KeyNotFoundException and TryGetValue returns false.
        /// </summary>
        public static readonly Dictionary<string, string> Correspond = new Dictionary<string, string> { 
                                                                                                      { "electroinstrument", "Электроинструмент2" },
                                                                                                      { "access", "Автопринадлежности" },
                                                                                                      { "avtocosmetiks","Автохимия и косметика"},
                                                                                                      {"shiny","Шины"}
        };
    }


    [Serializable]
    public class Colon {
        public int IdCatItemType { get; set; }
        public Nullable<int> IdFilterType { get; set; }//тип фильтра в comm_c_filter_type

        public string FilterTypeName { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }

        public int Order { get; set; }
        public bool IsUsed { get; set; }
        public bool IsOutInfo { get; set; }//дополнительная информация к наименованию
        public bool IsMain { get; set; }//является ли опция в свойствах продукта популярной или просто дополнительной(определяет какому блоку будет принадлежать(популярные или все) 
        public bool IsMini { get; set; }//является ли опция популярной для миникарточки

        /// <summary>
        /// тип опции в фильтре
        /// </summary>
        public CommonLibraries.Utils.FilterType Filter {
            get {
                // IdFilterType is nullable, so a null id matches no case. Like any id outside the
                // four listed FilterSqlId values, it falls through to Checkbox.
                switch ( IdFilterType ) {
                    case (int)FilterSqlId.Checkbox:
                        return CommonLibraries.Utils.FilterType.Checkbox;
                    case (int)FilterSqlId.DragComare:
                        return CommonLibraries.Utils.FilterType.Range;
                    case (int)FilterSqlId.MultiSelect:
                        return CommonLibraries.Utils.FilterType.Multiselect;
                    case (int)FilterSqlId.TwoBorder:
                        return CommonLibraries.Utils.FilterType.TwoRange;
                }

                return CommonLibraries.Utils.FilterType.Checkbox;
            }
        }
    }

    public class FilterUniversal {
        public string DisplayName { get; set; }
        public string PropertyName { get; set; }//имя свойства параметра, чтобы использовать их в коротком виде запросе через llblgen
        public string ColonDb { get; set; }
        public IEnumerable<SelectItem> Options { get; set; }
        public int Order { get; set; }
        public bool IsMain { get; set; }
        public FilterType FilterKind { get; set; }

        /// <summary>
        /// If Options holds any item, !Options.Any() is false, and so is the whole second part. The
        /// result is therefore true only when Options is null or empty, and the Selected flags
        /// never change it.
        /// </summary>
        public bool Disabled {
            get {
                return Options == null || ( !Options.Any( a => a.Selected ) && !Options.Any() );
            }
        }
    }

    /// <summary>
    /// Two items are equal when their Value strings are equal, with Txt and Selected ignored.
    /// Distinct or a HashSet therefore keeps one item per Value, whichever was added first.
    /// </summary>
    public class SelectItem : IEquatable<SelectItem>{
        public string Value { get; set; }
        public string Txt { get; set; }
        public bool Selected { get; set; }

        /// <summary>
        /// Returns true for every item; nothing in the class changes it.
        /// </summary>
        public bool IsBasic {
            get { 
                return true;
            }
        }


    public bool Equals(SelectItem other) {
                   return other != null && other.Value == Value;
    }

    public override bool Equals(object obj) {
             // Null, or any object that is not a SelectItem, is never equal.
             if(obj as SelectItem == null) return false;       
             
             return Equals(obj as SelectItem);
          }

    public override int GetHashCode() {
             // Hashes only Value, consistent with Equals. A null Value hashes to 0, and two items
             // with null Value count as equal because null == null.
             return Value == null ? 0 : Value.GetHashCode();
    }
}

    [Serializable]
    public class InstrumentCategory : BaseCategory {
        public override string ConcreteType {
            get {
                // Returns the Electroinstrunent name, not Instruments.
                return CategoryTypes.Electroinstrunent;
            }
        }
    }

    [Serializable]
    public class AccessoriesCategory : BaseCategory {
        public override string ConcreteType {
            get {
                return CategoryTypes.Acsessuares;
            }
        }
    }
}
