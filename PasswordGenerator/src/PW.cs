/*
 * Rates a password or generates a random one. The string constructor trims the input, strips
 * spaces and scores it 0 to 5, storing the score and advice in result and printing the score.
 * Scoring checks a dictionary word list and a common-passwords list under data_files next to the
 * program, then character classes and length. The parameterless constructor instead fills
 * newPassword with a random 16-character password that holds all four character classes.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Password_Generator
{
    public class PW
    {
        private static readonly char[] LOWER = "abcdefghijklmnopqrstuvwxyz".ToCharArray();
        private static readonly char[] UPPER = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
        private static readonly char[] DIGITS = "0123456789".ToCharArray();
        private static readonly char[] SPECIAL = "!@#$%^&*()-_=+[]{}|;:\"',.<>?/`~".ToCharArray();

        /// <summary>
        /// Holds either the generated password or the cleaned input that was checked; result is set
        /// only on the checking path and stays null after the parameterless constructor.
        /// </summary>
        public string newPassword { get; private set; }
        public Tuple<int, List<string>> result { get; private set; }

        private static string dictionaryFile = "wordlist.txt";
        private static string topPasswordsFile = "toppasswords.txt";

        public PW()
        {
            newPassword = GenerateStrongPassword();//Default password generat
        }

        public PW(string password)
        {
            newPassword = ProcessPasswordCheck(password);
        }

        /// <summary>
        /// Reads the file line by line and stops at the first trimmed line matching the word; a
        /// missing file or folder prints a message and counts as not found, so that check is
        /// passed.
        /// </summary>
        private static bool WordInFile(string word, string filename, bool caseSensitive = false)
        {
            try
            {
                filename = Path.Combine(AppContext.BaseDirectory, "data_files", filename);
                Console.WriteLine(filename);
                foreach (var line in File.ReadLines(filename, System.Text.Encoding.UTF8))
                {
                    var data = line.Trim();
                    if (caseSensitive)
                    {
                        if (data == word)
                            return true;
                    }
                    else
                    {
                        if (data.Equals(word, StringComparison.OrdinalIgnoreCase))
                            return true;
                    }
                }
            }
            catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
            {
                Console.WriteLine($"Error: File '{filename}' not found.");
            }
            return false;
        }

        private static bool WordHasCharacter(string word, char[] characterList)
        {
            return word.Any(c => characterList.Contains(c));
        }

        /// <summary>
        /// Counts how many of four character classes appear, giving 0 to 4. The last class counts
        /// any non-letter, non-digit character, such as a space or é, not only the SPECIAL set.
        /// </summary>
        private static int WordComplexity(string word)
        {
            int complexity = 0; 
            //Does it have lower case letter? complexity + 1
            if (WordHasCharacter(word, LOWER))
                complexity += 1;
           
            //Does it have capital letter?
            if (WordHasCharacter(word, UPPER))
                complexity += 1;

            //does it have digits?
            if (WordHasCharacter(word, DIGITS))
                complexity += 1;

            //does it have special characters?
            if (word.Any(c => !char.IsLetterOrDigit(c)))
                complexity += 1;


            return complexity;
        }

        /// <summary>
        /// Appends a hint to the caller's list for each missing class and returns that same list
        /// with a score of 1 plus the complexity, so 1 to 5.
        /// </summary>
        private static Tuple<int, List<string>> GetStrengthFeedback(string password, List<string> feedback)
        {
            if (string.IsNullOrWhiteSpace(password))
                return Tuple.Create(0, new List<string> { "Password cannot be empty or only whitespace." });

            int strength = WordComplexity(password);

            if (!password.Any(char.IsLower))
                feedback.Add("Consider adding lowercase letters.");
            if (!password.Any(char.IsUpper))
                feedback.Add("Consider adding uppercase letters.");
            if (!password.Any(char.IsDigit))
                feedback.Add("Consider adding numbers.");
            if (!password.Any(c => !char.IsLetterOrDigit(c)))
                feedback.Add("Consider adding special characters (e.g., !@#$%).");

            return Tuple.Create(1 + strength, feedback);
        }

        /// <summary>
        /// The order of checks sets the score: a dictionary match (case-insensitive) or a
        /// common-password match (exact case) gives 0 with no class hints, under minLength gives 1,
        /// and strongLength or more gives 5. Otherwise the class-based score is used: an
        /// 11-character password with all four classes that is in neither file scores 1 + 4 = 5,
        /// with "Password is okay".
        /// </summary>
        private static Tuple<int, List<string>> GetDetailedStrength(string password, int minLength = 10, int strongLength = 16)
        {
            if (string.IsNullOrWhiteSpace(password))
                return Tuple.Create(0, new List<string> { "Password cannot be empty or only whitespace." });

            List<string> feedback = new List<string>();
            //Is the teied password a dictionary word
            if (WordInFile(password, dictionaryFile))
            {
                feedback.Add("Password is a dictionary word and is not secure.");
                return Tuple.Create(0, feedback);
            }

            //Is the typied password a common password?
            if (WordInFile(password, topPasswordsFile, true))
            {
                feedback.Add("Password is a commonly used password and is not secure.");
                return Tuple.Create(0, feedback);
            }

            //How complex is the password?
            var response = GetStrengthFeedback(password, feedback);

            int strength = response.Item1;
            feedback = response.Item2;

            //Password to short? (less than 10)
            if (password.Length < minLength)
            {
                // Inserted at the front so the length message comes before the class hints already
                // added.
                feedback.Insert(0, $"Password is too short. It should be at least {minLength} characters.");
                return Tuple.Create(1, feedback);
            }
            if (password.Length < strongLength)
                feedback.Add("Password is okay");

            //Tell about very strong password (16 or more)
            if (password.Length >= strongLength)
            {
                feedback.Add("Password is long, which is excellent for security.");
                return Tuple.Create(5, feedback);
            }

            return Tuple.Create(strength, feedback);
        }
        public string GenerateStrongPassword(int length = 16)
        {
            // 26 + 26 + 10 + 31 characters gives 93 choices.
            char[] allChars = LOWER.Concat(UPPER).Concat(DIGITS).Concat(SPECIAL).ToArray();
            string newPassword;
            do
            {
                var byteList = new byte[length];
                using (var rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(byteList);
                }

                var chars = new char[length];
                for (int i = 0; i < length; i++)
                {
                    // Each random byte picks a character by remainder; a byte of 200 gives 200 %
                    // 93 = 14, which is 'o'.
                    chars[i] = allChars[byteList[i] % allChars.Length];
                }

                newPassword = new string(chars);

            } while (WordComplexity(newPassword) != 4);
            return newPassword;
        }

        public string ProcessPasswordCheck(string password)
        {
            // Removes only ordinary spaces, inner ones included, before scoring; the cleaned
            // string is what the constructor stores.
            password = password.Trim().Replace(" ", "");
            result = GetDetailedStrength(password, 10, 16);
            var strength = result.Item1;

            Console.WriteLine($"Password strength: {strength}/5");
            return password;
        }
    }
}
