/*
 * Reads a line, prints its ROT13 form, and on an exact "Yes" prints the original again by applying
 * the same shift once more, because two shifts of 13 cover the whole 26-letter alphabet.
 */
using System;

namespace Text_Encryption
{
    class Program
    {
        static void Main(string[] args)
        {
            // Get Your text Encrypted using ROT13 cipher
            Console.Write("Enter the String to Encrypt : ");
            string plaintext = Console.ReadLine();
            string cipherText = EncryptROT13(plaintext);
            Console.WriteLine($"Original Text : {plaintext}");
            Console.WriteLine($"Encrypted Text : {cipherText}");

            // Get Your text Decrypted 
            Console.Write("Are You Want to Decrypt The text :(Yes/No)");
            string answer = Console.ReadLine();


            // The match is exact and case-sensitive, so a reply such as "yes" fits no case and the
            // program ends without pausing.
            switch (answer)
            {
                // If user Wants to decrypt text as well
                case "Yes":
                    Console.WriteLine($"Decrypted Text Is : {EncryptROT13(cipherText)}");
                    Console.ReadLine();
                    break;
                // If user Don't want to decrypt
                case "No":
                    Console.WriteLine("No Worries!");
                    Console.ReadLine();
                    break;
            }
        }

        // Encrypt using ROT13
        private static string EncryptROT13(string input)
        {
            char[] ch = input.ToCharArray();
            for (int i = 0; i < ch.Length; i++)
            {
                if (Char.IsAsciiLetter(ch[i]))
                {
                    char offset = Char.IsUpper(ch[i]) ? 'A' : 'a';
                    // Subtracting offset puts the letter in 0..25 before the modulo: 'N' gives
                    // 78+13-65 = 26, and 26 % 26 = 0, which is 'A'.
                    ch[i] = (char)((((ch[i] + 13) - offset) % 26) + offset);
                }
            }
            return new String(ch);
        }
    }
}
