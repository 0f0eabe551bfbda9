/*
 * Turns text into a digit-substitution code and back: Encrypt writes each UTF-16 code unit as its
 * decimal number, swaps each digit for a fixed symbol and closes each group with '?', while
 * Desencrypt splits on '?', maps symbols back to digits and parses each group into one character.
 * The two switch tables must stay exact inverses for a round trip to hold.
 */
using System;
using System.Linq;

namespace Encryptador
{
    public class EncryptadorSPDV
    {
        public EncryptadorSPDV()
        {
        }

        public static string Desencrypt(string texto)
        {
            // The part after the last '?' is dropped, so valid input ends with '?'; "»µ?" splits
            // into "»µ" and "", and only "»µ" is kept. An empty input gives no groups and returns
            // an empty string.
            var characters = texto.Split('?').Take(texto.Split('?').Length - 1).ToArray();
            var decryptedText = string.Empty;

            try
            {
                foreach (var character in characters)
                {
                    var charArray = character.ToCharArray();
                    string convert = string.Empty;

                    foreach (var item in charArray)
                    {
                        convert += DesencryptCaracter(item);
                    }

                    // For "»µ" the digits give "65", which becomes 'A'.
                    var number = Convert.ToInt32(convert);
                    decryptedText += Convert.ToChar(number);
                }
            }
            catch (Exception ex)
            {
                // One bad group, such as an unknown symbol, fails the whole call; the cause stays
                // as the inner exception.
                throw new Exception($"Error al desencriptar el texto: {texto}", ex);
            }

            return decryptedText;
        }

        public string Encrypt(string texto)
        {
            var encryptedText = string.Empty;

            try
            {
                for (int i = 0; i < texto.Length; i++)
                {
                    // 'A' gives 65, written as "65" and then as "»µ".
                    var value = Convert.ToInt32(texto[i]);
                    var items = value.ToString();

                    for (int j = 0; j < items.Length; j++)
                    {
                        var item = items[j];
                        encryptedText += EncryptCaracter(item);
                    }

                    // Every group, the last included, gets its '?', which Desencrypt relies on
                    // when it drops the final split part.
                    encryptedText += "?";
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Error al encriptar el texto: {texto}", ex);
            }

            return encryptedText;
        }

        private static string DesencryptCaracter(char caracter)
        {
            switch (caracter)
            {
                case '£': return "0";
                case '¶': return "1";
                case '¤': return "2";
                case '¢': return "3";
                case '®': return "4";
                case 'µ': return "5";
                case '»': return "6";
                case '©': return "7";
                case 'Å': return "8";
                case 'æ': return "9";
                case ' ': return " ";
                default: throw new Exception($"Caracter no reconocido: {caracter}");
            }
        }

        private static string EncryptCaracter(char caracter)
        {
            switch (caracter)
            {
                case '0': return "£";
                case '1': return "¶";
                case '2': return "¤";
                case '3': return "¢";
                case '4': return "®";
                case '5': return "µ";
                case '6': return "»";
                case '7': return "©";
                case '8': return "Å";
                case '9': return "æ";
                case ' ': return " ";
                default: throw new Exception($"Caracter no soportado para encriptar: {caracter}");
            }
        }
    }
}
