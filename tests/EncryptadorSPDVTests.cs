/*
 * xUnit tests pin EncryptadorSPDV's output format, its encrypt-then-decrypt round trip, and the
 * error it raises on an unknown symbol.
 */
using System;
using Xunit;

namespace Encryptador.Tests
{
    public class EncryptadorSPDVTests
    {
        [Fact]
        public void EncryptWritesEachDigitAsSymbolAndEndsEachCharacterWithQuestionMark()
        {
            Assert.Equal("»µ?¶£¶?", new EncryptadorSPDV().Encrypt("Ae"));
        }

        [Fact]
        public void DesencryptGivesBackTheEncryptedText()
        {
            // The ñ and the space check the round trip beyond plain ASCII letters.
            var encrypted = new EncryptadorSPDV().Encrypt("Año 1");

            Assert.Equal("Año 1", EncryptadorSPDV.Desencrypt(encrypted));
        }

        [Fact]
        public void DesencryptOfUnknownSymbolThrows()
        {
            // Assert.Throws demands exactly Exception, so a derived exception type would fail this
            // test.
            var ex = Assert.Throws<Exception>(() => EncryptadorSPDV.Desencrypt("»x?"));

            Assert.Equal("Error al desencriptar el texto: »x?", ex.Message);
        }
    }
}
