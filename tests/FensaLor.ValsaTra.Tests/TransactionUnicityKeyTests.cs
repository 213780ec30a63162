/*
 * Checks that a stored unicity key splits on ~@! into transaction number, ledger and organization
 * code, counts as valid, and writes back to the same text.
 */
using FensaLor.ValsaTra.ExportTransaction;
using Xunit;

namespace FensaLor.ValsaTra.Tests
{
    public class TransactionUnicityKeyTests
    {
        [Fact]
        public void StoredKeyIsParsedAndWrittenBack()
        {
            var key = new TransactionUnicityKey("INV1~@!AR~@!ORG");

            Assert.Equal("INV1", key.TransactionNumber);
            Assert.Equal("AR", key.Ledger);
            Assert.Equal("ORG", key.OrganizationCode);
            Assert.True(key.IsValid());
            Assert.Equal("INV1~@!AR~@!ORG", key.ToDbKeyTransaction());
        }
    }
}
