/*
 * Turns clear text into a salted SHA-1 digest, written as a 40-character uppercase hex string.
 */
using System;
using System.Text;

namespace SYSADEXLinkLayer.Security
{
    public class HashCipher
    {
        public static string cipherText(string clearText)
        {
            string dataTuying = "HASH_SALT_PLACEHOLDER";
            string Cipher = string.Empty;
            clearText = dataTuying  + clearText ;
            
            // BitConverter writes the bytes as 0A-1B, and removing the dashes gives 0A1B.
            Cipher = System.BitConverter.ToString(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.Default.GetBytes(clearText))).Replace("-", "");
            return Cipher;
        }
    }
}
