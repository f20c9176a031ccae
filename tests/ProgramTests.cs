using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Text_Encryption.Tests
{
    // One class, so the tests that swap the process-wide Console run one at a time.
    public class ProgramTests
    {
        // Runs the program's own Main, typing the given lines, and returns what it prints.
        private static string Run(params string[] lines)
        {
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Assembly.Load("Text_Encryption").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void YesDecryptsWhatItEncrypted()
        {
            string output = Run("Zoë, xyz!", "Yes", "");
            Assert.Contains("Original Text : Zoë, xyz!", output);
            Assert.Contains("Encrypted Text : Mbë, klm!", output);
            Assert.Contains("Decrypted Text Is : Zoë, xyz!", output);
        }

        [Fact]
        public void NoSaysNoWorries()
        {
            string output = Run("abc", "No", "");
            Assert.Contains("No Worries!", output);
            Assert.DoesNotContain("Decrypted", output);
        }

        [Fact]
        public void OtherAnswerEndsWithNeither()
        {
            string output = Run("abc", "yes");
            Assert.DoesNotContain("Decrypted", output);
            Assert.DoesNotContain("No Worries!", output);
        }
    }
}
