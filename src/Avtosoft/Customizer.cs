using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrilix.Models.Avtosoft
{
    /// <summary>
    /// Maps parts-catalog group names, in Russian or English, to fixed group codes. Several
    /// spellings share one code, e.g. "кузов", "body" and "frame" all map to 1.
    /// </summary>
    public class Customizer
    {
        readonly SortedList<string, int> custom;
        public Customizer()
        {
            // SortedList.Add throws on a duplicate key, so each spelling may appear only once.
            // Keys must be lowercase because lookups lowercase their input.
            custom = new SortedList<string, int>();

            custom.Add("кузов", 1);
            custom.Add("body", 1);
            custom.Add("frame", 1);
            // Lowered here so the key matches the lowercased lookup string.
            custom.Add("ENGINE".ToLower(), 74);
            custom.Add("двигатель", 74);
            custom.Add("механизмы управления", 159);
            custom.Add("принадлежности", 259);
            custom.Add("ходовая часть", 278);
            custom.Add("TRANSMISSION".ToLower(), 128);
            custom.Add("электрооборудование", 168);
            custom.Add("трансмиссия", 128);

            custom.Add("приложение", 137);
            custom.Add("приложения", 137);
            custom.Add("шасси", 140);

        }
        /// <summary>
        /// Returns 1 for null, blank or unknown names, which is the same code as the body group.
        /// Callers therefore cannot tell "unknown" from "кузов".
        /// </summary>
        public int UzelNameToInt(string s)
        {
            int def = 1;
            if (String.IsNullOrWhiteSpace(s)) return def;
            // Lowercasing uses the current culture, so Cyrillic input compares against the
            // lowercase keys above.
            s = s.ToLower();
            if (!custom.Keys.Contains(s))
            {
                // Retries with only the text before the first '/'. Example: "Двигатель / Engine"
                // becomes "двигатель", which maps to 74. A name without '/' is not changed here.
                var strs = s.Split(new char[] { '/' });
                if (strs != null && strs.Length > 1)
                {
                    s = strs[0].Trim();
                }
                if (!custom.Keys.Contains(s)) return def;
            }
            return custom[s];
        }
    }

    /// <summary>
    /// A group with PARENT equal to 0 is a root of the group tree.
    /// </summary>
    public class grouptree_as
    {
        /// <summary>
        /// Модель - привязка к таблице type_model
        /// </summary>
        public int IDMODEL { get; set; }

        /// <summary>
        /// Числовой код группы
        /// </summary>
        public int GROUPNO { get; set; }

        /// <summary>
        /// Родительская группа, если 0 - группа - корневая
        /// </summary>
        public int PARENT { get; set; }

        /// <summary>
        /// Наименование группы
        /// </summary>
        public string GROUPNAME { get; set; }

        /// <summary>
        /// Наименование группы
        /// </summary>
        public string GROUPNAMEEN { get; set; }

        /// <summary>
        /// Путь до изображения группы
        /// </summary>
        public string PICTUREINDEX { get; set; }

        /// <summary>
        /// Путь до изображения группы
        /// </summary>
        public string PICTUREINDEXSMALL { get; set; }

        /// <summary>
        /// Признак модификации - 'И'- изменение, 'Д'- дополнение, 'У'- удаление
        /// </summary>
        public char MARK { get; set; }

        /// <summary>
        /// Для сортировки
        /// </summary>
        public int SORTORDER { get; set; }
    }

    public class mark
    {
        public int ID { get; set; }
        public int idtypeauto { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string picture { get; set; }
    }
    public class model_as
    {
        /// <summary>
        /// Идентификатор модели автомобиля
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Идентификатор модели автомобиля")]
        public int ID { get; set; }
        /// <summary>
        /// символическое обозначение модели
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "символическое обозначение модели")]
        public string AID { get; set; }
        /// <summary>
        /// Привязка к марке автомобиля
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Привязка к марке автомобиля")]
        public int IDMARK { get; set; }
        /// <summary>
        /// Привязка к группе автомобилей 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Привязка к группе автомобилей")]
        public int TYPEAUTO { get; set; }
        public int SORTORDER { get; set; }
        /// <summary>
        /// Краткое наименование 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Краткое наименование")]
        public string NAMESHORT { get; set; }
        /// <summary>
        /// Полное наименование (модификации)
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Полное наименование (модификации)")]
        public string NAMEFULL { get; set; }
        /// <summary>
        /// Краткое наименование на английском языке
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Краткое наименование на английском языке")]
        public string ENAMESHORT { get; set; }
        /// <summary>
        /// Полное наименование (модификации) на английском языке
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Полное наименование (модификации) на английском языке")]
        public string ENAMEFULL { get; set; }
        /// <summary>
        /// Путь до изображения автомобиля
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Путь до изображения автомобиля")]
        public string PATHICON { get; set; }
        /// <summary>
        /// путь до HTML описания модели
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "путь до HTML описания модели")]
        public string PATHHTML { get; set; }
        /// <summary>
        /// путь до чертежей автомобиля
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "путь до чертежей автомобиля")]
        public string PATHIMAGE { get; set; }
        public string HTML_SHORT { get; set; }
        public string HTML_FULL { get; set; }
        public int BASIS_MODEL_ID { get; set; }
        public string KOLCOMMENT { get; set; }
        public string COMMENT { get; set; }
        public string COMMENTPRIM { get; set; }
        public string OKPO { get; set; }
        public string INFO { get; set; }
        public int COUNTPARTS { get; set; }
        public int? KOLCOUNT { get; set; }
        public int? PICTLENGTH { get; set; }
        /// <summary>
        /// Год
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Год")]
        public string ACTUAL { get; set; }

    }


    [Serializable]
    public class NameValue
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}
