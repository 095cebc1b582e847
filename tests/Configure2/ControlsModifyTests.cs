/*
 * Drives ControlsModify.Change_text_Click against a Configure form whose menu strip and table
 * layout panel the constructor fills with a File > Open item, a direct OK button and a second OK
 * button inside a panel. Each test writes lines of "key: text", runs the click and checks which
 * control texts changed.
 */
using System;
using System.IO;
using Configure2;
using Xunit;

namespace Tests
{
    // Change_text_Click reads Documents + pth; each test works in its own folder there and deletes it.
    public class ControlsModifyTests : IDisposable
    {
        static readonly char S = Path.DirectorySeparatorChar;
        static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder and never
        /// reads another test's file.
        /// </summary>
        readonly string dir = "Configure2Test_" + Guid.NewGuid().ToString("N");
        readonly Configure d = new Configure();
        readonly ToolStripMenuItem open = new ToolStripMenuItem("Open");
        readonly Button ok = new Button { Text = "OK" };
        readonly Button inner = new Button { Text = "OK" };

        public ControlsModifyTests()
        {
            var file = new ToolStripMenuItem("File");
            file.DropDownItems.Add(open);
            d.menuStrip1.Items.Add(file);
            d.tableLayoutPanel1.Controls.Add(ok);
            var panel = new Panel();
            panel.Controls.Add(inner);
            d.tableLayoutPanel1.Controls.Add(panel);
        }

        void Run(params string[] lines)
        {
            // pth starts with a separator because Change_text_Click appends it to the Documents
            // path; the test builds Documents + pth the same way to write the file.
            string pth = $"{S}{dir}{S}menu.txt";
            Directory.CreateDirectory(Documents + S + dir);
            File.WriteAllLines(Documents + pth, lines);
            new ControlsModify(d).Change_text_Click(pth);
        }

        public void Dispose()
        {
            // The folder may be absent when a test failed before creating it, hence the check
            // before deleting.
            if (Directory.Exists(Documents + S + dir)) Directory.Delete(Documents + S + dir, true);
            d.Dispose();
        }

        [Fact]
        public void Nested_menu_item_and_direct_button_are_renamed_from_the_file()
        {
            Run("Open: Öffnen", "OK: Gut");
            Assert.Equal("Öffnen", open.Text);
            Assert.Equal("Gut", ok.Text);
            Assert.Equal("OK", inner.Text); // only direct children of tableLayoutPanel1
        }

        [Fact]
        public void A_key_repeated_later_wins()
        {
            Run("OK: Gut", "OK: Fertig");
            Assert.Equal("Fertig", ok.Text);
        }

        [Fact]
        public void A_line_without_colon_and_a_file_without_pairs_change_nothing()
        {
            // The first run holds only a colon-less line and a blank one, so nothing changes; the
            // second shows the colon-less line is skipped while the pair after it still applies.
            Run("OK Gut", "   ");
            Assert.Equal(("OK", "Open"), (ok.Text, open.Text));
            Run("OK Gut", "Open: Öffnen");
            Assert.Equal(("OK", "Öffnen"), (ok.Text, open.Text));
        }

        [Fact]
        public void A_missing_file_is_created_empty_with_its_folders()
        {
            // Run is not used here, so neither the folder nor the sub folder exists before the
            // call.
            string pth = $"{S}{dir}{S}sub{S}menu.txt";
            new ControlsModify(d).Change_text_Click(pth);
            Assert.Equal("", File.ReadAllText(Documents + pth));
            Assert.Equal("OK", ok.Text);
        }
    }
}
