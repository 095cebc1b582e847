// Generates a strong password, then rates the password given as the first argument (or a sample one).
using Password_Generator;

Console.WriteLine("Generated: " + new PW().newPassword);
var check = new PW(args.Length > 0 ? args[0] : "Summer2024");
Console.WriteLine($"Rated '{check.newPassword}': {check.result.Item1}/5");
foreach (string line in check.result.Item2)
    Console.WriteLine("  " + line);
