// Checks licence slot 0 as the program does (the first run on a machine writes a 30-day trial), then reads the licence file.
var licensing = new Licensing();
var console = Console.Out;
Console.SetOut(TextWriter.Null);
bool licensed = licensing.ChkBuildLic(0);
Console.SetOut(console);
Console.WriteLine($"Slot 0: licensed={licensed}, trial={licensing.Trial}, message: {licensing.getMsg()}");
licensing.Read_License(0);
