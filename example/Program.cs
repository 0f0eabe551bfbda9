using System;
using Encryptador;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2 || (args[0] != "encrypt" && args[0] != "decrypt"))
            {
                Console.Error.WriteLine("Usage: encrypt|decrypt \"TEXT\"");
                Environment.Exit(2);
            }

            var result = args[0] == "encrypt" ? new EncryptadorSPDV().Encrypt(args[1]) : EncryptadorSPDV.Desencrypt(args[1]);
            Console.WriteLine(result);
        }
    }
}
