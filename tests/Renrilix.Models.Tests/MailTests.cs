/*
 * Checks the LINQ to SQL mapping of mail destinations and how their address and subject rows
 * attach to a destination. The test reads the mapping from the context's metadata. It then
 * inspects generated SQL through a context that only builds command text. The second test covers
 * the entity's collection copies and how child rows take their parent's key.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Renrilix.Models.GeneralContact;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class MailTests
    {
        [Fact]
        public void GeneralContactMapsDestinationsWithTheirAddressesAndSubjects()
        {
            // The connection string is only stored here, and no statement in this test runs
            // against the database.
            var contact = new GeneralContact.GeneralContact("Data Source=localhost;Initial Catalog=renrilix;Integrated Security=True");
            var table = Assert.IsType<Table<MailDestination>>(contact.MailDesctinations);

            var type = table.Context.Mapping.GetMetaType(typeof(MailDestination));
            Assert.Equal("mail_destinations", type.Table.TableName);
            Assert.Equal(new[] { "mail_destinations_address", "mail_destinations_subjects" }, type.Associations.Select(a => a.OtherType.Table.TableName).OrderBy(n => n));

            // Copying the contact's load options carries over its eager loading, so the LEFT OUTER
            // JOIN in the text shows that the child tables are fetched together with the
            // destination.
            var sql = new SqlTextContext { LoadOptions = table.Context.LoadOptions };
            var text = sql.GetCommand(sql.GetTable<MailDestination>()).CommandText;
            Assert.Contains("LEFT OUTER JOIN [mail_destinations_", text);
        }

        // Makes the query text without opening a connection.
        [Provider(typeof(System.Data.Linq.SqlClient.Sql2008Provider))]
        private class SqlTextContext : DataContext
        {
            public SqlTextContext() : base("Data Source=localhost") { }
        }

        [Fact]
        public void ADestinationHandsOutCopiesAndItsRowsTakeItsKey()
        {
            var destination = new MailDestination { mail_destination_id = 7, title = "Отдел продаж" };
            Assert.Empty(destination.Subjects);
            destination.Addresses.Add(new MailDesctinationAddress());
            // Adding to the returned list leaves the destination empty, and each read gives a new
            // instance, so callers get copies rather than the stored set.
            Assert.Empty(destination.Addresses);
            Assert.NotSame(destination.Subjects, destination.Subjects);

            var address = new MailDesctinationAddress { email = "sale@a.ru", Destination = destination };
            var subject = new MailDestinationsSubject { subject = "Опт", Destination = destination };
            // Assigning Destination copies the parent's key 7 into each child row.
            Assert.Equal(7, address.mail_destination_id);
            Assert.Equal(7, subject.mail_destination_id);
            Assert.Same(destination, subject.Destination);
            // Setting the parent to null throws instead of detaching the row.
            Assert.Throws<System.NullReferenceException>(() => subject.Destination = null);
        }
    }
}
