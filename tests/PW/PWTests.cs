/*
 * Tests the PW class in both of its modes: the parameterless constructor generates a password into
 * newPassword, and the string constructor scores a given password, with result holding a numeric
 * score and a list of feedback lines. The tests pin the generated length and character classes,
 * space stripping, the score thresholds by length and class count, and the dictionary and
 * common-password checks that read the data_files folder beside the test binaries.
 */
using System.Linq;
using Password_Generator;
using Xunit;

public class PWTests
{
    [Fact]
    public void Generate_Is16CharsHoldingAllFourClasses()
    {
        string p = new PW().newPassword;
        Assert.Equal(16, p.Length);
        Assert.Contains(p, char.IsLower);
        Assert.Contains(p, char.IsUpper);
        Assert.Contains(p, char.IsDigit);
        // Every character must come from this set of letters, digits and listed symbols.
        Assert.All(p, c => Assert.Contains(c, "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789!@#$%^&*()-_=+[]{}|;:\"',.<>?/`~"));
        Assert.Contains(p, c => !char.IsLetterOrDigit(c));
    }

    [Fact]
    public void Check_StripsSpacesAndScoresByLength()
    {
        // " Ab1 !xyz " loses its three spaces and leaves 7 characters, which scores 1 with the
        // too-short message first.
        var pw = new PW(" Ab1 !xyz ");
        Assert.Equal("Ab1!xyz", pw.newPassword);
        Assert.Equal(1, pw.result.Item1);
        Assert.StartsWith("Password is too short", pw.result.Item2[0]);
        // Sixteen lowercase letters score 5 despite using only one class, so at this length the
        // score does not depend on the class count.
        Assert.Equal(5, new PW("qzvbnmxkwpltrhdy").result.Item1);
    }

    [Fact]
    public void Check_MidLengthScoresClassCountPlusOneWithHints()
    {
        // Ten characters with lowercase and a digit: two classes plus one gives 3, with a hint for
        // each missing class before the verdict.
        var r = new PW("qzvbnmxkw7").result;
        Assert.Equal(3, r.Item1);
        Assert.Equal(new[] { "Consider adding uppercase letters.", "Consider adding special characters (e.g., !@#$%).", "Password is okay" }, r.Item2);
    }

    [Theory]
    [InlineData("   ", "Password cannot be empty or only whitespace.")]
    [InlineData("MoUnTaIn", "Password is a dictionary word and is not secure.")]
    [InlineData("password123", "Password is a commonly used password and is not secure.")]
    public void Check_BlankDictionaryOrCommonScoresZero(string password, string feedback)
    {
        var r = new PW(password).result;
        Assert.Equal(0, r.Item1);
        Assert.Equal(new[] { feedback }, r.Item2);
    }

    [Fact]
    public void Check_CommonPasswordListIsCaseSensitive()
    {
        // The upper-case form is not matched, so it is scored normally: two classes plus one gives
        // 3.
        Assert.Equal(3, new PW("PASSWORD123").result.Item1);
    }

    [Fact]
    public void Check_WithNoDataFolderFindsNoMatch()
    {
        string dir = System.IO.Path.Combine(System.AppContext.BaseDirectory, "data_files");
        // With the folder moved away nothing matches, so "password123" scores 3 instead of 0;
        // finally moves it back even when the assert fails.
        System.IO.Directory.Move(dir, dir + ".away");
        try { Assert.Equal(3, new PW("password123").result.Item1); }
        finally { System.IO.Directory.Move(dir + ".away", dir); }
    }
}
