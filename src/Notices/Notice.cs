/*
 * Model of a classified ad for a part, plus the photo type it uses. Notice carries the
 * DataAnnotations rules checked on the ad form, and a reader constructor fills it from one
 * database row. NoticePhoto holds one stored image and has its own reader constructor, so photos
 * are read apart from the ad row and attached through Photo1 to Photo3. IsPhoto and
 * NoticePhoto.Del are not read from the database by anything shown here.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Notices
{
    /// <summary>
    /// Объявление
    /// </summary>
    public class Notice
    {
        /// <summary>
        /// Номер объвления
        /// </summary>

        public long Id { get; set; }

        /// <summary>
        /// Номер клиента (автора объявления)
        /// </summary>
        public int IdClients { get; set; }
        /// <summary>
        /// Артикул детали
        /// </summary>
        [Display(Name = "Артикул детали")]
        [Required(ErrorMessage = "Не указан артикул детали")]
        public string PartArt { get; set; }

        /// <summary>
        /// Код автомобильного (детального) производителя
        /// </summary>
        [Display(Name = "Производитель")]
        [Required(ErrorMessage = "Не указан производитель")]
        [Range(1, int.MaxValue, ErrorMessage = "Не указан производитель")]
        public int IdManufacture { get; set; }

        /// <summary>
        /// Наименование выбранного производителя
        /// </summary>
        public string ManName { get; set; }

        /// <summary>
        /// Наименование детали
        /// </summary>
        [Display(Name = "Название детали")]
        public string PartName { get; set; }

        /// <summary>
        /// Описание детали
        /// </summary>
        [Display(Name = "Описание детали")]
        public string PartDesc { get; set; }

        /// <summary>
        /// Количество деталей
        /// </summary>
        [Display(Name = "Количество")]
        [Range(1, int.MaxValue, ErrorMessage = "Не указано количество деталей")]
        [Required(ErrorMessage = "Не указано количество деталей")]
        public int Quantity { get; set; }

        /// <summary>
        /// Цена детали
        /// </summary>
        [Display(Name = "Цена")]
        [Required(ErrorMessage = "Не указана цена")]
        [DataType(DataType.Currency)]
        public decimal Price { get; set; }

        /// <summary>
        /// Состояние детали
        /// </summary>
        [Display(Name = "Состояние детали")]
        public bool Condition { get; set; }

        /// <summary>
        /// ФИО контактного лица
        /// </summary>
        [Display(Name = "Контактное лицо")]
        [Required(ErrorMessage = "Не указано контактное лицо")]
        [StringLength(int.MaxValue, MinimumLength = 1)]
        public string ContactPerson { get; set; }

        /// <summary>
        /// Контактный телефон 
        /// </summary>
        [Display(Name = "Телефон")]
        public string TelNumber { get; set; }

        /// <summary>
        /// Электронная почта
        /// </summary>
        [Display(Name = "Электронная почта")]
        [Required(ErrorMessage = "Не указана электронная почта")]
        public string Email { get; set; }

        /// <summary>
        /// Код города
        /// </summary>
        public int IdCity { get; set; }

        /// <summary>
        /// Название города
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// Регион/район
        /// </summary>
        public string CityParent { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        [Display(Name = "Адрес")]
        public string Address { get; set; }

        /// <summary>
        /// Состояние объвления
        /// </summary>
        [Display(Name = "Состояние объявления")]
        public NoticeState State { get; set; }

        /// <summary>
        /// Комментарий модератора
        /// </summary>
        public string ModComment { get; set; }

        /// <summary>
        /// Количество просмотров
        /// </summary>
        [Display(Name = "Количество просмотров")]
        public int CountShows { get; set; }

        /// <summary>
        /// Дата создания объявления
        /// </summary>
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Дата моддерирования объявления
        /// </summary>
        public DateTime DateModered { get; set; }

        /// <summary>
        /// Первая фотография
        /// </summary>
        public NoticePhoto Photo1 { get; set; }

        /// <summary>
        /// Вторая фотография
        /// </summary>
        public NoticePhoto Photo2 { get; set; }

        /// <summary>
        /// Третья фотография
        /// </summary>
        public NoticePhoto Photo3 { get; set; }

        /// <summary>
        /// tel_from and tel_to come from columns of the same name and stay null when those are
        /// DBNull.
        /// </summary>
        public int? tel_from { get; set; }
        public int? tel_to { get; set; }
        /// <summary>
        /// Not set by the reader constructor, so it stays false unless a caller assigns it.
        /// </summary>
        public bool IsPhoto { get; set; }

        /// <summary>
        /// Leaves every property at its default: numbers 0, dates DateTime.MinValue, State its zero
        /// value and photos null.
        /// </summary>
        public Notice()
        {
        }

        /// <summary>
        /// Every column below must exist in the result set, because each is looked up by name even
        /// when its value is DBNull. A DBNull leaves the property at its default. The casts are
        /// unboxing, so database types must match exactly.
        /// </summary>
        public Notice(IDataReader reader)
        {
            // id_pr_price must unbox as long; an int-typed column would fail this cast.
            if (reader["id_pr_price"] != System.DBNull.Value) Id = (long)reader["id_pr_price"];
            if (reader["id_clients"] != System.DBNull.Value) IdClients = (int)reader["id_clients"];
            if (reader["part_art"] != System.DBNull.Value) PartArt = (string)reader["part_art"];
            if (reader["id_manufacture"] != System.DBNull.Value) IdManufacture = (int)reader["id_manufacture"];
            // When man_name is DBNull the name falls back to man_name2, and if both are DBNull
            // ManName stays null. Both columns must still be present in the row.
            if (reader["man_name"] != System.DBNull.Value) ManName = (string) reader["man_name"];
            else if (reader["man_name2"] != System.DBNull.Value) ManName = (string)reader["man_name2"];
            if (reader["part_name"] != System.DBNull.Value) PartName = (string)reader["part_name"];
            if (reader["part_desc"] != System.DBNull.Value) PartDesc = (string)reader["part_desc"];
            // Quantity stays 0 on DBNull, a value its Range attribute would reject if the model
            // were validated.
            if (reader["quantity"] != System.DBNull.Value) Quantity = (int)reader["quantity"];
            // Price is not nullable, so a DBNull price becomes 0 rather than absent.
            if (reader["price"] != System.DBNull.Value) Price = (decimal)reader["price"];
            if (reader["condition"] != System.DBNull.Value) Condition = (bool)reader["condition"];
            if (reader["contact_person"] != System.DBNull.Value) ContactPerson = (string)reader["contact_person"];
            if (reader["tel_number"] != System.DBNull.Value) TelNumber = (string)reader["tel_number"];
            if (reader["email"] != System.DBNull.Value) Email = (string)reader["email"];
            if (reader["id_city"] != System.DBNull.Value) IdCity = (int)reader["id_city"];
            if (reader["city_name"] != System.DBNull.Value) CityName = (string)reader["city_name"];
            if (reader["city_parent"] != System.DBNull.Value) CityParent = (string)reader["city_parent"];
            if (reader["address"] != System.DBNull.Value) Address = (string)reader["address"];
            // The value is unboxed as byte and then converted to NoticeState, so the column must
            // hold a byte. A byte with no matching enum member still converts without error.
            if (reader["state"] != System.DBNull.Value) State = (NoticeState)(byte)reader["state"];
            if (reader["moderator_comment"] != System.DBNull.Value) ModComment = (string)reader["moderator_comment"];
            if (reader["count_shows"] != System.DBNull.Value) CountShows = (int)reader["count_shows"];
            // A DBNull date leaves DateTime.MinValue, so that value means the date is unknown.
            if (reader["date_create"] != System.DBNull.Value) DateCreated = (DateTime)reader["date_create"];
            if (reader["date_modered"] != System.DBNull.Value) DateModered = (DateTime)reader["date_modered"];
            if (reader["tel_from"] != System.DBNull.Value) tel_from = (int)reader["tel_from"];
            if (reader["tel_to"] != System.DBNull.Value) tel_to = (int)reader["tel_to"];
        }
        
    }

    /// <summary>
    /// One stored picture: its database id, MIME type and raw bytes.
    /// </summary>
    public class NoticePhoto
    {
        /// <summary>
        /// Null until the id_pr_price_photo column or a caller supplies a value.
        /// </summary>
        public long? Id { get; set; }
        public string ContentType { get; set; }
        public byte[] Photo { get; set; }

        /// <summary>
        /// Not read from the database; nothing in this class sets it.
        /// </summary>
        public bool Del { get; set; }

        public NoticePhoto() { }

        /// <summary>
        /// Reads id_pr_price_photo as long, content_type as string and photo as a byte array. A
        /// DBNull column leaves its property null.
        /// </summary>
        public NoticePhoto(IDataReader reader)
        {
            if (reader["id_pr_price_photo"] != System.DBNull.Value) Id = (long)reader["id_pr_price_photo"];
            if (reader["content_type"] != System.DBNull.Value) ContentType = (string)reader["content_type"];
            if (reader["photo"] != System.DBNull.Value) Photo = (byte[])reader["photo"];
        }
    }
}
