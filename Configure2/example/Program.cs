using System;
using System.IO;
using Configure2;

// Builds a Configure form as a caller would, writes a Key: Value file into the Documents folder,
// relabels the form from it and prints the texts.
var d = new Configure();
var file = new ToolStripMenuItem("File");
file.DropDownItems.Add(new ToolStripMenuItem("Open"));
file.DropDownItems.Add(new ToolStripMenuItem("Save"));
d.menuStrip1.Items.Add(file);
d.tableLayoutPanel1.Controls.Add(new Button { Text = "OK" });
d.tableLayoutPanel1.Controls.Add(new CheckBox { Text = "Bold" });

string pth = Path.Combine(Path.DirectorySeparatorChar + "Configure2Example", "menu.txt");
string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + pth;
Directory.CreateDirectory(Path.GetDirectoryName(path));
File.WriteAllLines(path, new[] { "File: Datei", "Open: Öffnen", "Save: Speichern", "OK: Gut", "Bold: Fett" });
Console.WriteLine("Read " + path);

new ControlsModify(d).Change_text_Click(pth);

foreach (ToolStripMenuItem item in d.menuStrip1.Items)
{
    Console.WriteLine(item.Text);
    foreach (ToolStripItem sub in item.DropDownItems)
        Console.WriteLine("  " + sub.Text);
}
foreach (Control c in d.tableLayoutPanel1.Controls)
    Console.WriteLine(c.GetType().Name + ": " + c.Text);
