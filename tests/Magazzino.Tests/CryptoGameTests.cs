/*
 * Checks that CryptoOne.Cripto turns a text into something else and that Decripto with the same
 * key restores it.
 */
using CryptoGame;
using Xunit;

namespace Magazzino.Tests
{
    public class CryptoGameTests
    {
        [Fact]
        public void CriptoChangesTextAndDecriptoRestoresIt()
        {
            var c = new CryptoOne();
            string cipher = c.Cripto("Magazzino 2024", "chiave");
            Assert.NotEqual("Magazzino 2024", cipher);
            Assert.Equal("Magazzino 2024", c.Decripto(cipher, "chiave"));
        }
    }
}
