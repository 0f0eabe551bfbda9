/*
 * Prints the second argument encrypted by an EncryptadorSPDV instance or decrypted by its static
 * method, chosen by the first argument.
 */
using System;
using Encryptador;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // Any argument count but two selects the usage branch, so args[1] is read only when it
            // exists.
            switch (args.Length == 2 ? args[0] : null)
            {
                case "encrypt":
                    Console.WriteLine(new EncryptadorSPDV().Encrypt(args[1]));
                    break;
                case "decrypt":
                    Console.WriteLine(EncryptadorSPDV.Desencrypt(args[1]));
                    break;
                default:
                    Console.Error.WriteLine("Usage: encrypt|decrypt \"TEXT\"");
                    Environment.Exit(2);
                    break;
            }
        }
    }
}
