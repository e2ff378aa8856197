/*
 * Maps two mail tables to LINQ to SQL entities and exposes the destinations through one data
 * context. The constructor builds the context from a connection string and tells it to load each
 * destination's addresses and subjects in the same query. It then keeps only the typed table,
 * which holds on to that context. Each address row points back to its destination through
 * mail_destination_id, and a destination reaches its addresses and subjects through associations
 * keyed on that same column. Enumerating MailDesctinations runs a query against the database each
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace Renrilix.Models.GeneralContact
{
    public class GeneralContact: IGeneralContact
    {
        private readonly string _connectionString;
        private Table<MailDestination> _destinations;
       

        public GeneralContact(string connectionString)
        {
            this._connectionString = connectionString;
            // Создаем контекст данных
            DataContext context = new DataContext(this._connectionString);
            // Настраиваем загрузку связанных данных
            DataLoadOptions opts = new DataLoadOptions();
            // The addresses and subjects are loaded together with each destination.
            opts.LoadWith<MailDestination>(d => d.Addresses);
            opts.LoadWith<MailDestination>(d => d.Subjects);
            // Load options must be assigned before the context runs any query, because LINQ to SQL
            // rejects changing them afterwards. That is why this assignment comes ahead of
            // GetTable and any enumeration.
            context.LoadOptions = opts;

            this._destinations = context.GetTable<MailDestination>();
        }

        public IEnumerable<MailDestination> MailDesctinations { get { return this._destinations; } }
    }

    [Table(Name = "mail_destinations_address")]
    public class MailDesctinationAddress
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Int32  mail_destinations_address_id { get; set; }
        [Column]
        public Int32  mail_destination_id { get; set; }
        [Display(Name = "Адрес")]
        [Column]
        public String email { get; set; }
        [Display(Name = "Кому")]
        [Column]
        public String contact { get; set; }
        private EntityRef<MailDestination> _dest;

        [System.Data.Linq.Mapping.Association(Storage = "_dest", ThisKey = "mail_destination_id", IsForeignKey = true)]
        public MailDestination Destination
        {
            get { return _dest.Entity; }
            set
            {
                _dest.Entity = value;
                // Copies the new destination's key into the foreign key column so the row is saved
                // with the right link. A null value throws here, since its key is read.
                this.mail_destination_id = value.mail_destination_id;
            }
        }
    }

    [Table(Name = "mail_destinations")]
    public class MailDestination
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int mail_destination_id { get; set; }

        [Display(Name = "Адресат")]
        [Column]
        public string title { get; set; }

        [Display(Name = "Куда")]
        [Column]
        public string destination { get; set; }

        [Display(Name = "Сортировка")]
        [Column]
        public int order { get; set; }

        private EntitySet<MailDestinationsSubject> subjects = new EntitySet<MailDestinationsSubject>();

        private EntitySet<MailDesctinationAddress> addresses = new EntitySet<MailDesctinationAddress>();

        [System.Data.Linq.Mapping.Association(Storage = "subjects", OtherKey = "mail_destination_id")]
        public List<MailDestinationsSubject> Subjects { get { return this.subjects.ToList(); } }
        [System.Data.Linq.Mapping.Association(Storage = "addresses", OtherKey = "mail_destination_id")]
        public List<MailDesctinationAddress> Addresses { get { return this.addresses.ToList(); } }
    }
}
