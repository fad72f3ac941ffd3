/*
 * Encrypts and decrypts strings with AES, using a key derived by PBKDF2 from a passphrase.
 * Criptografar draws a fresh 16-byte salt and IV on each call and packs salt, IV and ciphertext
 * into one Base64 string. Descriptografar splits that string at the same offsets and derives the
 * key again through criarAes. Both sides must therefore keep the same salt size, iteration count
 * and key length.
 */
using System.Security.Cryptography;
using System.Text;

namespace GalmeLio.Funcoes.Seguranca
{
    /// <summary>
    /// Criptografia AES das senhas gravadas. A chave AES é derivada da chave informada (PBKDF2) com
    /// um sal aleatório; o texto gravado é Base64 de sal + IV + texto cifrado.
    /// </summary>
    internal static class Criptografia
    {
        private const int tamanhoSal = 16;
        private const int iteracoes = 10000;

        public static string Criptografar(string chave, string texto)
        {
            byte[] sal = new byte[tamanhoSal];
            using (RandomNumberGenerator gerador = RandomNumberGenerator.Create())
            {
                gerador.GetBytes(sal);
            }

            using (Aes aes = criarAes(chave, sal))
            {
                aes.GenerateIV();
                byte[] bytesTexto = Encoding.UTF8.GetBytes(texto);
                byte[] cifrado = aes.CreateEncryptor().TransformFinalBlock(bytesTexto, 0, bytesTexto.Length);
                return Convert.ToBase64String(sal.Concat(aes.IV).Concat(cifrado).ToArray());
            }
        }

        public static string Descriptografar(string chave, string texto)
        {
            byte[] dados = Convert.FromBase64String(texto);
            byte[] sal = dados.Take(tamanhoSal).ToArray();

            using (Aes aes = criarAes(chave, sal))
            {
                // AES blocks are 128 bits, so the IV takes 16 bytes and the ciphertext starts at
                // byte 32. Under the default PKCS7 padding a 5-byte text becomes 16 bytes, giving
                // 48 bytes in all, or 64 Base64 characters.
                int inicioCifrado = tamanhoSal + aes.BlockSize / 8;
                aes.IV = dados.Skip(tamanhoSal).Take(aes.BlockSize / 8).ToArray();
                byte[] bytesTexto = aes.CreateDecryptor().TransformFinalBlock(dados, inicioCifrado, dados.Length - inicioCifrado);
                return Encoding.UTF8.GetString(bytesTexto);
            }
        }

        private static Aes criarAes(string chave, byte[] sal)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derivacao = new Rfc2898DeriveBytes(chave, sal, iteracoes))
            {
                aes.Key = derivacao.GetBytes(32);
            }
            return aes;
        }
    }
}
