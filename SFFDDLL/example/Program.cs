using System;
using SFFD_DLL;

// Opens the speech-friendly file dialog on a folder (the first argument, else Documents), listing
// only .txt and .md files, and prints the path it returns ("" after Cancel).
string folder = args.Length > 0 ? args[0] : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
string path = await DialogApi.ShowMainDialogAsync(new DialogOptions
{
    InitialDirectory = folder,
    AllowedExtensions = new[] { "txt", ".md" }
});
Console.WriteLine("Returned: " + path);
