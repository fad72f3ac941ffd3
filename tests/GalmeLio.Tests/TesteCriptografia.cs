/*
 * Encrypts accented text with one key. It checks that the plain text does not show, that the same
 * key restores it, and that the other key does not.
 */
using System.Security.Cryptography;
using GalmeLio.Funcoes.Seguranca;

namespace GalmeLio.Tests
{
    public class TesteCriptografia
    {
        [Fact]
        public void SoAMesmaChaveDevolveOTexto()
        {
            string cifrado = Criptografia.Criptografar("<CHAVE_SENHAS_DIVERSAS>", "Senha çom acento 123");
            Assert.DoesNotContain("Senha", cifrado);
            Assert.Equal("Senha çom acento 123", Criptografia.Descriptografar("<CHAVE_SENHAS_DIVERSAS>", cifrado));

            string outraChave;
            try
            {
                outraChave = Criptografia.Descriptografar("<CHAVE_CERTIFICADO_DIGITAL>", cifrado);
            }
            catch (CryptographicException)
            {
                // A wrong key may throw or return other text; null stands for the throw, so both
                // outcomes fail the equality check below.
                outraChave = null;
            }
            Assert.NotEqual("Senha çom acento 123", outraChave);
        }
    }
}
