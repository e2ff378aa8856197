/*
 * LINQ to SQL mapping of a mail subject row, linked to a mail destination through
 * mail_destination_id. The database generates the key and syncs it back on insert.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Renrilix.Models.GeneralContact
{
    [Table(Name = "mail_destinations_subjects")]
    public class MailDestinationsSubject
    {
        private EntityRef<MailDestination> _dest;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Int32 mail_destinations_subject_id { get; set; }

        [Column]
        public int mail_destination_id { get; set; }

        [Column]
        public string subject { get; set; }

        [Association(ThisKey = "mail_destination_id", Storage = "_dest", IsForeignKey = true)]
        public MailDestination Destination
        {
            get
            {
                return this._dest.Entity;
            }
            // Keeps the foreign key in step with the assigned entity. Assigning null throws
            // NullReferenceException once the entity has been stored.
            set
            {
                this._dest.Entity = value;
                mail_destination_id = value.mail_destination_id;
            }
        }
    }
}
