/*
 * Checks how notice models are read from data-reader rows and what a new notice must contain. It
 * also covers how uploaded photos are reduced to thumbnails and when a price note needs a price.
 * Rows come from the Row helper. Thumbnails are made by drawing a solid bitmap and encoding it.
 * The bytes go through NoticePhotoResizer.MakeThumb, and the result is decoded to read its size
 * and format.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Renrilix.Models.Notepad;
using Renrilix.Models.Notices;
using Xunit;
using static Renrilix.Models.Tests.RegistrationTests;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class NoticeTests
    {
        /// <summary>
        /// Only the two brand-name columns vary, so each test can check which of them ManName is
        /// taken from.
        /// </summary>
        static IDataReader NoticeRow(string manName, string manName2)
        {
            return Row("id_pr_price", 900L, "id_clients", 42, "part_art", "0986", "id_manufacture", 3, "man_name", manName, "man_name2", manName2,
                "part_name", "Фильтр", "part_desc", null, "quantity", 2, "price", 450m, "condition", true, "contact_person", "Иван",
                "tel_number", null, "email", "i@a.ru", "id_city", 65, "city_name", "Москва", "city_parent", null, "address", null,
                "state", (byte)11, "moderator_comment", null, "count_shows", 17, "date_create", new DateTime(2020, 2, 3), "date_modered", null,
                "tel_from", 9, "tel_to", null);
        }

        [Fact]
        public void ANoticeIsReadWithItsStateAndBrand()
        {
            var notice = new Notice(NoticeRow("BOSCH", "Bosch GmbH"));
            Assert.Equal(900L, notice.Id);
            Assert.Equal(3, notice.IdManufacture);
            Assert.Equal("BOSCH", notice.ManName);
            Assert.Null(notice.PartDesc);
            Assert.Equal(450m, notice.Price);
            Assert.True(notice.Condition);
            // The state byte 11 reads as NoticeState.Arc.
            Assert.Equal(NoticeState.Arc, notice.State);
            Assert.Equal(17, notice.CountShows);
            Assert.Equal(9, notice.tel_from);
            Assert.Null(notice.tel_to);

            // ManName falls back to man_name2 when man_name is null, and is null when both are.
            Assert.Equal("Bosch GmbH", new Notice(NoticeRow(null, "Bosch GmbH")).ManName);
            Assert.Null(new Notice(NoticeRow(null, null)).ManName);
        }

        [Fact]
        public void NoticeListsAndPhotosAreRead()
        {
            var photo = new NoticePhoto(Row("id_pr_price_photo", 5L, "content_type", "image/png", "photo", new byte[] { 1, 2 }));
            Assert.Equal(5L, photo.Id);
            Assert.Equal("image/png", photo.ContentType);
            Assert.Equal(new byte[] { 1, 2 }, photo.Photo);
            // A null id column gives a null Id rather than zero.
            Assert.Null(new NoticePhoto(Row("id_pr_price_photo", null, "content_type", null, "photo", null)).Id);

            var city = new City(Row("id_city", 65, "city_name", "Москва"));
            Assert.Equal(65, city.Id);
            Assert.Equal("Москва", city.Name);
            var man = new Manufacture(Row("id_manufacture", 3, "man_name", null));
            Assert.Equal(3, man.Id);
            Assert.Null(man.Name);
        }

        [Fact]
        public void ANoticeNeedsItsPartBrandQuantityAndContacts()
        {
            var errors = Validate(new Notice()).Select(r => r.ErrorMessage).ToList();
            // An empty notice reports its five missing fields in this fixed order.
            Assert.Equal(new[] { "Не указан артикул детали", "Не указан производитель", "Не указано количество деталей", "Не указано контактное лицо", "Не указана электронная почта" }, errors);
            Assert.Empty(Validate(new Notice { PartArt = "0986", IdManufacture = 3, Quantity = 1, ContactPerson = "Иван", Email = "i@a.ru" }));
        }

        /// <summary>
        /// Draws a solid bitmap of the given size and saves it as PNG. The stream is rewound so
        /// MakeThumb reads from the start. The returned bytes are then decoded so the test can read
        /// the thumbnail's size and format.
        /// </summary>
        static Image Thumb(int width, int height, int longSide, string contentType)
        {
            using (var source = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(source)) graphics.Clear(Color.SteelBlue);
                source.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                // The decoded image reads from its own stream over the returned bytes, which this
                // method does not dispose, so the image stays usable after the using blocks close
                // the source stream.
                return Image.FromStream(new MemoryStream(NoticePhotoResizer.MakeThumb(stream, longSide, contentType)));
            }
        }

        [Fact]
        public void ThumbnailsKeepTheAspectAndTakeTheRequestedFormat()
        {
            // The longer side is scaled to longSide and the other side kept in proportion, e.g.
            // 160×120 with 40 gives 40×30 and 120×160 gives 30×40.
            using (var landscape = Thumb(160, 120, 40, "image/jpeg"))
            {
                Assert.Equal(new Size(40, 30), landscape.Size);
                Assert.Equal(ImageFormat.Jpeg, landscape.RawFormat);
            }
            using (var portrait = Thumb(120, 160, 40, "image/gif"))
            {
                Assert.Equal(new Size(30, 40), portrait.Size);
                Assert.Equal(ImageFormat.Gif, portrait.RawFormat);
            }
            using (var square = Thumb(100, 100, 40, "image/bmp"))
            {
                Assert.Equal(new Size(40, 40), square.Size);
                Assert.Equal(ImageFormat.Bmp, square.RawFormat);
            }
            // An image already within longSide keeps its size, so 30×20 stays 30×20, and
            // "image/jpg" gives JPEG output like "image/jpeg".
            using (var small = Thumb(30, 20, 40, "image/jpg"))
            {
                Assert.Equal(new Size(30, 20), small.Size);
                Assert.Equal(ImageFormat.Jpeg, small.RawFormat);
            }
            // An unrecognised content type gives PNG output.
            using (var unknown = Thumb(30, 20, 40, "image/webp"))
            {
                Assert.Equal(ImageFormat.Png, unknown.RawFormat);
            }
        }

        [Fact]
        public void APriceNoteNeedsAPrice()
        {
            var note = new NoteItem { art = "0986", id_man = 3, is_price = true };
            // Turning on is_price without a value gives one error, tied to is_price_value.
            var error = Validate(note).Single();
            Assert.Equal("Необходимо ввести интересующую Вас цену", error.ErrorMessage);
            Assert.Equal("is_price_value", error.MemberNames.Single());

            note.is_price_value = 500m;
            Assert.Empty(Validate(note));
            // An empty note reports the missing article and then the missing manufacturer.
            Assert.Equal(new[] { "Вы не указали Артикул", "Не заполнено поле Производитель" }, Validate(new NoteItem()).Select(r => r.ErrorMessage));
        }
    }
}
