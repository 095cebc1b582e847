/*
 * Keeps per-slot license records in an AES-encrypted Base64 text file under the user's Documents
 * folder, and keeps trial expiry dates in a second encrypted file under the roaming application
 * data folder. A license record starts with a 50-character email field followed by 20-character
 * slots; each slot begins with a type letter, 'P' or 'T', and a trial slot carries a dd/MM/yyyy
 * date. ChkBuildLic is the main path: it decrypts the license and chooses paid, trial or expired.
 * On any failure it splices a fresh slot into both files through Create_Blank, EncryptString and
 * WriteToFile. Read_License and Main2 report the outcome through lic, Message and Trial.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Text.RegularExpressions;





public class Licensing
{
    /// <summary>
    /// Static, so every instance shares it; Read_License sets it false for a missing file or an
    /// expired trial and true for a paid slot, and leaves it unchanged for any other slot letter.
    /// </summary>
    public static bool lic { get; private set; }

    private Licensing.SimpleEncryption simpleEncryption = new Licensing.SimpleEncryption();

    public Licensing()
    {
        Trial = false;
    }

    /// <summary>
    /// Both methods use the same fixed key and IV, so text from EncryptString decrypts with
    /// DecryptString across runs and instances.
    /// </summary>
    public class SimpleEncryption
    {
        // Example keys and IV; in a real application, these should be securely stored and retrieved.
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("REPLACE_WITH_32_BYTE_SECRET_KEY!"); // 32 bytes for AES-256
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("REPLACE_16B_IV!!"); // 16 bytes for AES-256

        // Static method for encryption
        public static string EncryptString(string plainText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;

                // The writer is disposed at the end of the inner using, before ToArray, which
                // flushes it and lets the CryptoStream emit its final padded block; ToArray still
                // works after the memory stream has been closed.
                using (var msEncrypt = new MemoryStream())
                {
                    using (var csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
                    using (var swEncrypt = new StreamWriter(csEncrypt))
                    {
                        swEncrypt.Write(plainText);
                    }
                    return Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
        }

        // Static method for decryption
        public static string DecryptString(string cipherText)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                // FromBase64String runs outside the try, so non-Base64 input throws
                // FormatException to the caller; ReadFromFile's general catch handles that case.
                using (var msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))

                using (var csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(), CryptoStreamMode.Read))
                using (var srDecrypt = new StreamReader(csDecrypt))
                    {
                    // Only a failure while reading decrypted data, such as bad padding, becomes a
                    // null result.
                    try
                        {
                        return srDecrypt.ReadToEnd();
                        }
                    catch (CryptographicException)
                       {
                        Console.WriteLine("Decryption failed.");
                        return null;
                       }

                   }
            }
        }
    }


    /// <summary>
    /// Accepts letters, digits, '+', '/' and up to three trailing '='; with the length check, an
    /// empty string or a four-letter word like "Test" counts as encrypted, while text containing
    /// spaces, such as a Create_Blank record, does not.
    /// </summary>
    public static bool IsProbablyEncrypted(string input)
    {
        // Checks if the input string matches the Base64 encoding pattern
        string base64Pattern = @"^[a-zA-Z0-9\+/]*={0,3}$";
       
 
        // Check if it matches Base64 encoding and its length is a multiple of 4
        return Regex.IsMatch(input, base64Pattern) && input.Length % 4 == 0;
    }

    public void WriteToFile(string fileName, string content)
    {
        // ChkBuildLic passes text that is already Base64, so it is written unchanged; plain text
        // is encrypted first.
        if (!IsProbablyEncrypted(content))
        {
            Console.WriteLine("Content does not appear to be encrypted. Encrypting and writing to file.");
            content = SimpleEncryption.EncryptString(content);
        }

        File.WriteAllText(fileName, content);

        Console.WriteLine("File written to: " + fileName);
    }


    public void WriteDataToPosition(string filePath, string data, int position)
    {
        // The seek offset counts bytes of the file, not characters of decrypted text, so it does
        // not match the slot offsets used elsewhere.
        byte[] dataBytes = Encoding.UTF8.GetBytes(data);

        // OpenOrCreate does not truncate, so bytes after the written range keep their old values.
        using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write))
        {
            fs.Seek(position, SeekOrigin.Begin);
            fs.Write(dataBytes, 0, dataBytes.Length);
        }
        Console.WriteLine("Data written successfully.");
    }


public string ReadFromFile(string fileName)
    {
        string content = "";
        try
        {
            // A missing file goes to the first catch; a file that is not Base64 throws
            // FormatException, which the last catch handles by replacing the file with an
            // encrypted blank record.
            content = SimpleEncryption.DecryptString(File.ReadAllText(fileName));
            Console.WriteLine(content);
            return content;
        }
        catch (FileNotFoundException)
        {
            Console.WriteLine("File not found.");
            // The caller gets plain spaces while the file gets their encrypted form; in
            // ChkBuildLic this makes the date substring all spaces, so Int32.Parse fails and the
            // outer catch writes a new trial slot.
            content = Create_Blank();
            WriteToFile(fileName, content);
        }
        catch (IOException e)
        {
            // This path leaves content empty and does not rewrite the file.
            Console.WriteLine("An error occurred while reading the file. " + e.Message);
        }
        catch (Exception e)
        {
            Console.WriteLine("An error occurred: " + e.Message);
            content = Create_Blank();
            WriteToFile(fileName, content);
        }
        return content;
    }
    static string ConvertByteArrayToString(byte[] dataBytes)
    {
        // Convert the byte array back into a string
        return Encoding.UTF8.GetString(dataBytes);
    }
      


    /// <summary>
    /// 4000 single spaces joined by a space give 4000 + 3999 = 7999 spaces; a license slot needs 50
    /// + Slot*20 + 20 ≤ 7999, so slots 0 to 396 fit.
    /// </summary>
    public string Create_Blank()
    {
        string[] output = new string[4000];

        for (int i = 0; i < 4000; i++)
        {
            output[i] = " ";
        }

        return string.Join(" ", output);
    }

    public string dtPlus30Days()
    {
        DateTime now = DateTime.Now;
        DateTime thirtyDaysFromNow = now.AddDays(30);
        // The '/' in the format becomes the current culture's date separator; ChkBuildLic reads
        // day, month and year at fixed offsets 0, 3 and 6, so it never parses the separator
        // itself.
        return thirtyDaysFromNow.ToString("dd/MM/yyyy");


    }


    /// <summary>
    /// DateTime.MinValue on a bad format makes callers treat the date as already past.
    /// </summary>
    static DateTime ConvertStringToDate(string dateString)
    {
        try {
            return DateTime.ParseExact(dateString, "dd/MM/yyyy", null);
        } catch (FormatException) {
            Console.WriteLine("Invalid date format.");
            return DateTime.MinValue;
        }
    }


    public bool isLicensed()
    {
        bool licensed = true;

        return licensed;

    }


    public void Read_License(int Slot)
    {
        // Same path that ChkBuildLic uses when Builder is false.
        string licenseFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "U4D", "U4D.lic");
        if (File.Exists(licenseFilePath))
        {
            string decryptedContent = SimpleEncryption.DecryptString(File.ReadAllText(licenseFilePath));
            // Email is characters 0 to 49; for Slot 2 the type letter is at 90 and the date at 91
            // to 100. A null decryption result or a shorter record throws here.
            string userEmail = decryptedContent.Substring(0, 50).Trim();
            char licenseType = decryptedContent[50 + (Slot * 20)];
            string expirationDate = decryptedContent.Substring(51 + (Slot * 20), 10);

            Console.WriteLine($"User Email: {userEmail}");
            Console.WriteLine($"License Type: {licenseType}");

            if (licenseType == 'T')
            {

                DateTime expDate = DateTime.ParseExact(expirationDate, "dd/MM/yyyy", null);
                if (ConvertStringToDate(expirationDate) < DateTime.Now)
                {
                    Console.WriteLine("License expired. Exiting program.");
                    lic = false;
                }
                else
                {

                    Console.WriteLine("License valid until: " + expDate.ToShortDateString());
                }
            }
            else if (licenseType == 'P')
            {
                Console.WriteLine("Paid license. No expiration date.");
                lic = true;
            }
        }
        else
        {
            Console.WriteLine("License file not found.");
            lic = false;
        }
    }

    public bool chk1 { get; private set; }
    public bool chk2 { get; private set; }
    public string Message { get; private set; }
    public bool Trial { get; private set; }
    public string templateFile { get; private set; }
    public void Main2(int Slot)
    {

        Console.WriteLine("Step Two, writing License File");
        // Main2 prints "Licensed" only when chk1 and chk2 are both true.
        chk2 = ChkBuildLic(Slot);




        if ((chk1 == true) && (chk2 == true))
        {
            Console.WriteLine("Licensed");
        }
        else
        {
            Console.WriteLine("Not Licensed");
        }
    }

    /// <summary>
    /// In builder mode it writes a paid slot into U4D_newLicenses\&lt;Email&gt;\U4D.lic; otherwise
    /// it checks the user's own license. It returns false only for an expired trial.
    /// </summary>
    public bool ChkBuildLic(int Slot, bool Builder = false, string Email="")
    {
        string strwriteTo = "";
        string filePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        string template = "";
        string expirationDate = "";

        if (!Directory.Exists(Path.Combine(filePath, "U4D")))
        {
            Directory.CreateDirectory(Path.Combine(filePath, "U4D"));
        }
        filePath = Path.Combine(filePath, "U4D");
        
        if (Builder)
        {
            if (!Directory.Exists(Path.Combine(filePath, "U4D_newLicenses")))
            {
                Directory.CreateDirectory(Path.Combine(filePath, "U4D_newLicenses"));
            }
            filePath = Path.Combine(filePath, "U4D_newLicenses");
            if (!Directory.Exists(Path.Combine(filePath, Email)))
            {
                Directory.CreateDirectory(Path.Combine(filePath, Email));
            }
            filePath = Path.Combine(filePath, Email);


        }

        filePath = Path.Combine(filePath, "U4D.lic");  
       
        string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        // Trial dates live in this separate file, where slots start at Slot*20 with no email
        // field.
        templateFile = localAppData + @"\Microsoft\Windows\Deadlines4\";
        if (!Directory.Exists(templateFile))
        {
            Directory.CreateDirectory(templateFile);
        }

        templateFile = localAppData + @"\Microsoft\Windows\Deadlines4\Deadline.txt";

        try
        {
            string content = File.ReadAllText(filePath);
            strwriteTo = Licensing.SimpleEncryption.DecryptString(content);
            Console.WriteLine("Decrypted content: " + strwriteTo);



            if (Builder == true)
            {
                // The slot is replaced in place: for Slot 1 the position is 70, characters 0 to 69
                // are kept, "P" plus 19 spaces is inserted, and the text from 90 on is kept, so
                // the record length is unchanged.
                int position = 50 + (Slot * 20);
                template = "P".PadRight(20);
                content = SimpleEncryption.EncryptString(strwriteTo.Substring(0, position) + template + strwriteTo.Substring(position + 20));
                WriteToFile(filePath, content);
                Console.WriteLine("License file updated."); // Indicate file update
                return true;
            }
            else if (strwriteTo.Substring(50 + (Slot * 20), 1) == "P")
            {
                Message = "Paid";
                Trial = false;
                Console.WriteLine("paid file .");
                return true;
            }
            else
            {

                // The date follows the type letter in the template file; for Slot 1 it is
                // characters 21 to 30.
                expirationDate = ReadFromFile(templateFile).Substring(((Slot * 20) + 1), 10);



                // Fixed-offset parsing; non-numeric text or an impossible date throws into the
                // catch below.
                int year = Int32.Parse(expirationDate.Substring(6, 4));
                int month = Int32.Parse(expirationDate.Substring(3, 2));
                int day = Int32.Parse(expirationDate.Substring(0, 2));

                // Create a DateTime object
                DateTime expDate = new DateTime(year, month, day);




                // expDate is midnight local time, so the trial ends as that day begins.
                if (DateTime.Now > expDate)
                {
                    Message = "Expired Trial";
                    Trial = false;
                    Console.WriteLine("Expired file.");
                    return false;
                }
                else
                {
                    Message = "Trial expires " + expirationDate;
                    Trial = true;

                    Console.WriteLine("Not expired Trial .");
                    return true;
                }

            }

        }
        catch (Exception ex)
        {
            // Any failure, such as a missing license, bad Base64, a short record or an unparsable
            // date, rewrites the slot: 'P' in builder mode, otherwise 'T' plus the date 30 days
            // ahead, padded to 20 characters.
            Message = "Issue With Checking License";
            Trial = false;
            string template1 = "";
            if (Builder == true)
            {
                template1 = "P".PadRight(20);
            }
            else
            {
                template1 = dtPlus30Days();
                template1 = "T" + template1;
                template1 = template1.PadRight(20);
            }

            int strwriteTo1 = (50 + (Slot * 20));
            // A missing license starts from a blank record; otherwise the splice reuses the text
            // decrypted above.
            if (!File.Exists(filePath))
            {
                strwriteTo = Create_Blank();
            }
            string content = SimpleEncryption.EncryptString(strwriteTo.Substring(0, strwriteTo1) + template1 + strwriteTo.Substring(strwriteTo1 + 20));
            WriteToFile(filePath, content);
            if (!File.Exists(templateFile))
            {
                strwriteTo = Create_Blank();
            }
            else
            {
                content = File.ReadAllText(templateFile);
                strwriteTo = Licensing.SimpleEncryption.DecryptString(content);
            }
            // The same slot text goes into the template file without the 50-character email
            // offset, so the date lands at Slot*20+1, where the trial branch reads it.
            strwriteTo1 = (Slot * 20);
            content = SimpleEncryption.EncryptString(strwriteTo.Substring(0, strwriteTo1) + template1 + strwriteTo.Substring(strwriteTo1 + 20));
            WriteToFile(templateFile, content);


        }




        // Reached after the catch, so a newly written paid or trial slot returns true.
        return true;
    }


    public string getMsg()
    {
        return Message;
    }


    public class Program
    {

        public static void Main()
        {
        }
    }
}
