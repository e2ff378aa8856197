/*
 * Reads two strings from the AtdModelRes resource class to check that its properties return the
 * embedded text.
 */
using Xunit;

namespace Renrilix.Models.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void AtdModelResReadsTheEmbeddedStrings()
        {
            Assert.Equal("ООО", AtdModelRes.RegistrationController_firms_ООО);
            Assert.Equal("Клиент платежной системы не найден", AtdModelRes.QiwiTestController_Pay_Клиент_платежной_системы_не_найден);
        }
    }
}
