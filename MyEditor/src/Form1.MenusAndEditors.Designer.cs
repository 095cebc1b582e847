namespace MyEditor;

public partial class Form1 : Form
{
   /// <summary>
   /// Call this last: it resumes layout on every container and the form.
   /// </summary>
   private void InitializeComponentPart4()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        button91.Location = new Point(177, 125);
        button91.Margin = new Padding(3, 1, 3, 0);
        button91.Name = "button91";
        button91.Size = new Size(168, 30);
        button91.TabIndex = 10;
        button91.Text = "Highlight";
        button91.UseVisualStyleBackColor = true;
        button91.Click += new EventHandler(button91_Click);
        // 
        // button113
        // 
        button113.Dock = DockStyle.Fill;
        button113.Location = new Point(177, 187);
        button113.Margin = new Padding(3, 1, 3, 0);
        button113.Name = "button113";
        button113.Size = new Size(168, 30);
        button113.TabIndex = 12;
        button113.Text = "Line Break";
        button113.UseVisualStyleBackColor = true;
        button113.Click += new EventHandler(button113_Click_1);
        // 
        // button102
        // 
        button102.Dock = DockStyle.Fill;
        button102.Location = new Point(177, 156);
        button102.Margin = new Padding(3, 1, 3, 0);
        button102.Name = "button102";
        button102.Size = new Size(168, 30);
        button102.TabIndex = 11;
        button102.Text = "Horizontal Line";
        button102.UseVisualStyleBackColor = true;
        button102.Click += new EventHandler(button102_Click);
        // 
        // button126
        // 
        button126.Dock = DockStyle.Fill;
        button126.Location = new Point(351, 94);
        button126.Margin = new Padding(3, 1, 3, 0);
        button126.Name = "button126";
        button126.Size = new Size(168, 30);
        button126.TabIndex = 17;
        button126.Text = "Next";
        button126.UseVisualStyleBackColor = true;
        button126.Click += new EventHandler(button126_Click);
        // 
        // button127
        // 
        button127.Dock = DockStyle.Fill;
        button127.Location = new Point(351, 125);
        button127.Margin = new Padding(3, 1, 3, 0);
        button127.Name = "button127";
        button127.Size = new Size(168, 30);
        button127.TabIndex = 18;
        button127.Text = "Complete";
        button127.UseVisualStyleBackColor = true;
        button127.Click += new EventHandler(button127_Click);
        // 
        // button128
        // 
        button128.Dock = DockStyle.Fill;
        button128.Location = new Point(351, 156);
        button128.Margin = new Padding(3, 1, 3, 0);
        button128.Name = "button128";
        button128.Size = new Size(168, 30);
        button128.TabIndex = 19;
        button128.Text = "Adjust Number";
        button128.UseVisualStyleBackColor = true;
        button128.Click += new EventHandler(button128_Click);
        // 
        // button130
        // 
        button130.Dock = DockStyle.Fill;
        button130.Location = new Point(525, 32);
        button130.Margin = new Padding(3, 1, 3, 0);
        button130.Name = "button130";
        button130.Size = new Size(168, 30);
        button130.TabIndex = 21;
        button130.Text = "Code Block";
        button130.UseVisualStyleBackColor = true;
        button130.Click += new EventHandler(button130_Click);
        // 
        // button132
        // 
        button132.Dock = DockStyle.Fill;
        button132.Location = new Point(525, 125);
        button132.Margin = new Padding(3, 1, 3, 0);
        button132.Name = "button132";
        button132.Size = new Size(168, 30);
        button132.TabIndex = 23;
        button132.Text = "Internal Link";
        button132.UseVisualStyleBackColor = true;
        button132.Click += new EventHandler(button132_Click);
        // 
        // button131
        // 
        button131.Dock = DockStyle.Fill;
        button131.Location = new Point(525, 94);
        button131.Margin = new Padding(3, 1, 3, 0);
        button131.Name = "button131";
        button131.Size = new Size(168, 30);
        button131.TabIndex = 22;
        button131.Text = "External Link";
        button131.UseVisualStyleBackColor = true;
        button131.Click += new EventHandler(button131_Click);
        // 
        // button134
        // 
        button134.Dock = DockStyle.Fill;
        button134.Location = new Point(699, 32);
        button134.Margin = new Padding(3, 1, 3, 0);
        button134.Name = "button134";
        button134.Size = new Size(168, 30);
        button134.TabIndex = 25;
        button134.Text = "Footnote Text";
        button134.UseVisualStyleBackColor = true;
        button134.Click += new EventHandler(button134_Click);
        // 
        // button135
        // 
        button135.Dock = DockStyle.Fill;
        button135.Location = new Point(699, 63);
        button135.Margin = new Padding(3, 1, 3, 0);
        button135.Name = "button135";
        button135.Size = new Size(168, 30);
        button135.TabIndex = 26;
        button135.Text = "Special Copy";
        button135.UseVisualStyleBackColor = true;
        button135.Click += new EventHandler(button135_Click);
        // 
        // button136
        // 
        button136.Dock = DockStyle.Fill;
        button136.Location = new Point(699, 94);
        button136.Margin = new Padding(3, 1, 3, 0);
        button136.Name = "button136";
        button136.Size = new Size(168, 30);
        button136.TabIndex = 27;
        button136.Text = "Table Create";
        button136.UseVisualStyleBackColor = true;
        button136.Click += new EventHandler(button136_Click);
        // 
        // button137
        // 
        button137.Dock = DockStyle.Fill;
        button137.Location = new Point(699, 125);
        button137.Margin = new Padding(3, 1, 3, 0);
        button137.Name = "button137";
        button137.Size = new Size(168, 30);
        button137.TabIndex = 28;
        button137.Text = "Table Line Add";
        button137.UseVisualStyleBackColor = true;
        button137.Click += new EventHandler(button137_Click);
        // 
        // button138
        // 
        button138.Dock = DockStyle.Fill;
        button138.Location = new Point(525, 187);
        button138.Margin = new Padding(3, 1, 3, 0);
        button138.Name = "button138";
        button138.Size = new Size(168, 30);
        button138.TabIndex = 29;
        button138.Text = "Repeat";
        button138.UseVisualStyleBackColor = true;
        button138.Click += new EventHandler(button138_Click);
        // 
        // button139
        // 
        button139.Dock = DockStyle.Fill;
        button139.Location = new Point(699, 187);
        button139.Margin = new Padding(3, 1, 3, 0);
        button139.Name = "button139";
        button139.Size = new Size(168, 30);
        button139.TabIndex = 30;
        button139.Text = "Templates";
        button139.UseVisualStyleBackColor = true;
        button139.Click += new EventHandler(button139_Click);
        // 
        // button115
        // 
        button115.Dock = DockStyle.Fill;
        button115.Location = new Point(351, 63);
        button115.Margin = new Padding(3, 1, 3, 0);
        button115.Name = "button115";
        button115.Size = new Size(168, 30);
        button115.TabIndex = 14;
        button115.Text = "Check";
        button115.UseVisualStyleBackColor = true;
        button115.Click += new EventHandler(button115_Click);
        // 
        // button124
        // 
        button124.Dock = DockStyle.Fill;
        button124.Location = new Point(351, 1);
        button124.Margin = new Padding(3, 1, 3, 0);
        button124.Name = "button124";
        button124.Size = new Size(168, 30);
        button124.TabIndex = 33;
        button124.Text = "Mark Underline";
        button124.UseVisualStyleBackColor = true;
        button124.Click += new EventHandler(button124_Click);
        // 
        // button114
        // 
        button114.Dock = DockStyle.Fill;
        button114.Location = new Point(351, 32);
        button114.Margin = new Padding(3, 1, 3, 0);
        button114.Name = "button114";
        button114.Size = new Size(168, 30);
        button114.TabIndex = 13;
        button114.Text = "Comment";
        button114.UseVisualStyleBackColor = true;
        button114.Click += new EventHandler(button114_Click_1);
        // 
        // button141
        // 
        button141.Dock = DockStyle.Fill;
        button141.Location = new Point(351, 187);
        button141.Margin = new Padding(3, 1, 3, 0);
        button141.Name = "button141";
        button141.Size = new Size(168, 30);
        button141.TabIndex = 32;
        button141.Text = "Diagram";
        button141.UseVisualStyleBackColor = true;
        button141.Click += new EventHandler(button141_Click);
        // 
        // button140
        // 
        button140.Location = new Point(873, 218);
        button140.Margin = new Padding(3, 1, 3, 0);
        button140.Name = "button140";
        button140.Size = new Size(173, 29);
        button140.TabIndex = 31;
        button140.Text = "Done";
        toolTip1.SetToolTip(button140, "Closes the tab page and returns to the editor");
        button140.UseVisualStyleBackColor = true;
        button140.Click += new EventHandler(button140_Click);
        // 
        // button125
        // 
        button125.Dock = DockStyle.Fill;
        button125.Location = new Point(873, 32);
        button125.Margin = new Padding(3, 1, 3, 0);
        button125.Name = "button125";
        button125.Size = new Size(173, 30);
        button125.TabIndex = 34;
        button125.Text = "From Viewer";
        toolTip1.SetToolTip(button125, " Get the text from the markdown viewer application.");
        button125.UseVisualStyleBackColor = true;
        button125.Click += new EventHandler(button125_Click);
        // 
        // button144
        // 
        button144.Location = new Point(873, 63);
        button144.Margin = new Padding(3, 1, 3, 0);
        button144.Name = "button144";
        button144.Size = new Size(173, 29);
        button144.TabIndex = 37;
        button144.Text = "See Obsidian";
        toolTip1.SetToolTip(button144, "Open or focus the markdown application.");
        button144.UseVisualStyleBackColor = true;
        button144.Click += new EventHandler(button144_Click_1);
        // 
        // button143
        // 
        button143.Location = new Point(873, 125);
        button143.Margin = new Padding(3, 1, 3, 0);
        button143.Name = "button143";
        button143.Size = new Size(173, 29);
        button143.TabIndex = 36;
        button143.Text = "Black Foreground";
        toolTip1.SetToolTip(button143, " When transferring text from another application, foreground color is often nonblack.");
        button143.UseVisualStyleBackColor = true;
        button143.Click += new EventHandler(button143_Click);
        // 
        // menuStrip1
        // 
        menuStrip1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, recentToolStripMenuItem, openToolStripMenuItem, saveToolStripMenuItem, autoBackupToolStripMenuItem1, getTextToolStripMenuItem, transferToolStripMenuItem, restoreToolStripMenuItem, pageSetUpToolStripMenuItem, printToolStripMenuItem1, printPreviewToolStripMenuItem, newEditorToolStripMenuItem, removeEditorToolStripMenuItem, exitToolStripMenuItem });
        menuStrip1.Location = new Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.ShowItemToolTips = true;
        menuStrip1.Size = new Size(1063, 24);
        menuStrip1.TabIndex = 5;
        menuStrip1.Text = "menuStrip1";
        // 
        // fileToolStripMenuItem
        // 
        fileToolStripMenuItem.BackColor = Color.NavajoWhite;
        fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        fileToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
        fileToolStripMenuItem.Size = new Size(43, 20);
        fileToolStripMenuItem.Text = "New";
        fileToolStripMenuItem.ToolTipText = " Start a new session in the current text box.";
        fileToolStripMenuItem.Click += new EventHandler(newToolStripMenuItem_Click);
        // 
        // recentToolStripMenuItem
        // 
        recentToolStripMenuItem.BackColor = Color.Linen;
        recentToolStripMenuItem.Name = "recentToolStripMenuItem";
        recentToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.R;
        recentToolStripMenuItem.Size = new Size(55, 20);
        recentToolStripMenuItem.Text = "Recent";
        recentToolStripMenuItem.ToolTipText = " Show a list of recently opened files.";
        recentToolStripMenuItem.Click += new EventHandler(recentToolStripMenuItem_Click);
        // 
        // openToolStripMenuItem
        // 
        openToolStripMenuItem.Name = "openToolStripMenuItem";
        openToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
        openToolStripMenuItem.Size = new Size(48, 20);
        openToolStripMenuItem.Text = "Open";
        openToolStripMenuItem.ToolTipText = " Open a file.";
        openToolStripMenuItem.Click += new EventHandler(openToolStripMenuItem_Click);
        // 
        // saveToolStripMenuItem
        // 
        saveToolStripMenuItem.Name = "saveToolStripMenuItem";
        saveToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.S;
        saveToolStripMenuItem.Size = new Size(65, 20);
        saveToolStripMenuItem.Text = "Save File";
        saveToolStripMenuItem.ToolTipText = " If \"auto backup\" is not engaged, save the file in the current editor.";
        saveToolStripMenuItem.Click += new EventHandler(saveToolStripMenuItem_Click);
        // 
        // autoBackupToolStripMenuItem1
        // 
        autoBackupToolStripMenuItem1.Name = "autoBackupToolStripMenuItem1";
        autoBackupToolStripMenuItem1.Size = new Size(87, 20);
        autoBackupToolStripMenuItem1.Text = "Auto Backup";
        autoBackupToolStripMenuItem1.ToolTipText = " If this is enabled, save the file after every utterance.";
        autoBackupToolStripMenuItem1.Click += new EventHandler(autoBackupToolStripMenuItem1_Click);
        // 
        // getTextToolStripMenuItem
        // 
        getTextToolStripMenuItem.Name = "getTextToolStripMenuItem";
        getTextToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.T;
        getTextToolStripMenuItem.Size = new Size(62, 20);
        getTextToolStripMenuItem.Text = "Get Text";
        getTextToolStripMenuItem.ToolTipText = "Grab the text (only highlighted, otherwise all) from the last active window.";
        getTextToolStripMenuItem.Click += new EventHandler(getTextToolStripMenuItem_Click);
        // 
        // transferToolStripMenuItem
        // 
        transferToolStripMenuItem.Name = "transferToolStripMenuItem";
        transferToolStripMenuItem.Size = new Size(61, 20);
        transferToolStripMenuItem.Text = "Transfer";
        transferToolStripMenuItem.ToolTipText = " Transfer the contents of the current editor to the last active application.";
        transferToolStripMenuItem.Click += new EventHandler(transferToolStripMenuItem_Click);
        // 
        // restoreToolStripMenuItem
        // 
        restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
        restoreToolStripMenuItem.Size = new Size(58, 20);
        restoreToolStripMenuItem.Text = "Restore";
        restoreToolStripMenuItem.ToolTipText = " Certain transformations of the current editor and be restored to their original contents just before transformation.";
        restoreToolStripMenuItem.Click += new EventHandler(restoreToolStripMenuItem_Click);
        // 
        // pageSetUpToolStripMenuItem
        // 
        pageSetUpToolStripMenuItem.Name = "pageSetUpToolStripMenuItem";
        pageSetUpToolStripMenuItem.Size = new Size(82, 20);
        pageSetUpToolStripMenuItem.Text = "Page Set up";
        pageSetUpToolStripMenuItem.ToolTipText = " Standard Windows printer page set up.";
        pageSetUpToolStripMenuItem.Click += new EventHandler(pageSetUpToolStripMenuItem_Click_1);
        // 
        // printToolStripMenuItem1
        // 
        printToolStripMenuItem1.Name = "printToolStripMenuItem1";
        printToolStripMenuItem1.ShortcutKeys = Keys.Alt | Keys.P;
        printToolStripMenuItem1.Size = new Size(44, 20);
        printToolStripMenuItem1.Text = "Print";
        printToolStripMenuItem1.ToolTipText = " Standard Windows print dialog.";
        printToolStripMenuItem1.Click += new EventHandler(printToolStripMenuItem1_Click);
        // 
        // printPreviewToolStripMenuItem
        // 
        printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
        printPreviewToolStripMenuItem.Size = new Size(88, 20);
        printPreviewToolStripMenuItem.Text = "Print Preview";
        printPreviewToolStripMenuItem.ToolTipText = " Standard Windows print preview dialog.";
        printPreviewToolStripMenuItem.Click += new EventHandler(printPreviewToolStripMenuItem_Click);
        // 
        // newEditorToolStripMenuItem
        // 
        newEditorToolStripMenuItem.Name = "newEditorToolStripMenuItem";
        newEditorToolStripMenuItem.Size = new Size(77, 20);
        newEditorToolStripMenuItem.Text = "New Editor";
        newEditorToolStripMenuItem.Click += new EventHandler(newEditorToolStripMenuItem_Click);
        // 
        // removeEditorToolStripMenuItem
        // 
        removeEditorToolStripMenuItem.Name = "removeEditorToolStripMenuItem";
        removeEditorToolStripMenuItem.Size = new Size(96, 20);
        removeEditorToolStripMenuItem.Text = "Remove Editor";
        removeEditorToolStripMenuItem.Click += new EventHandler(removeEditorToolStripMenuItem_Click);
        // 
        // exitToolStripMenuItem
        // 
        exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        exitToolStripMenuItem.Size = new Size(38, 20);
        exitToolStripMenuItem.Text = "Exit";
        exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
        // 
        // menuStrip2
        // 
        menuStrip2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        menuStrip2.Items.AddRange(new ToolStripItem[] { alignLeftToolStripMenuItem, alignCenterToolStripMenuItem, alignRightToolStripMenuItem, indentRightToolStripMenuItem, indentLeftToolStripMenuItem, hi2PeriodToolStripMenuItem, hi2CommaToolStripMenuItem, hiToSymbolToolStripMenuItem, wordwrapToolStripMenuItem, spellCheckingToolStripMenuItem1, updateToolStripMenuItem, addDateToolStripMenuItem, donateToolStripMenuItem });
        menuStrip2.Location = new Point(0, 26);
        menuStrip2.Name = "menuStrip2";
        menuStrip2.ShowItemToolTips = true;
        menuStrip2.Size = new Size(1063, 24);
        menuStrip2.TabIndex = 6;
        menuStrip2.Text = "menuStrip2";
        menuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(menuStrip2_ItemClicked);
        // 
        // alignLeftToolStripMenuItem
        // 
        alignLeftToolStripMenuItem.Name = "alignLeftToolStripMenuItem";
        alignLeftToolStripMenuItem.Size = new Size(70, 20);
        alignLeftToolStripMenuItem.Text = "Align Left";
        alignLeftToolStripMenuItem.ToolTipText = " The current editor text content to the left (default).";
        alignLeftToolStripMenuItem.Click += new EventHandler(alignLeftToolStripMenuItem_Click);
        // 
        // alignCenterToolStripMenuItem
        // 
        alignCenterToolStripMenuItem.Name = "alignCenterToolStripMenuItem";
        alignCenterToolStripMenuItem.Size = new Size(84, 20);
        alignCenterToolStripMenuItem.Text = "Align Center";
        alignCenterToolStripMenuItem.ToolTipText = " Align the editor contents to the center.";
        alignCenterToolStripMenuItem.Click += new EventHandler(alignCenterToolStripMenuItem_Click_1);
        // 
        // alignRightToolStripMenuItem
        // 
        alignRightToolStripMenuItem.Name = "alignRightToolStripMenuItem";
        alignRightToolStripMenuItem.Size = new Size(78, 20);
        alignRightToolStripMenuItem.Text = "Align Right";
        alignRightToolStripMenuItem.ToolTipText = "Align the editor contents to the right. Locke's";
        alignRightToolStripMenuItem.Click += new EventHandler(alignRightToolStripMenuItem_Click);
        // 
        // indentRightToolStripMenuItem
        // 
        indentRightToolStripMenuItem.Name = "indentRightToolStripMenuItem";
        indentRightToolStripMenuItem.Size = new Size(85, 20);
        indentRightToolStripMenuItem.Text = "Indent Right";
        indentRightToolStripMenuItem.ToolTipText = " Indent the editor contents to the right by one tab.";
        indentRightToolStripMenuItem.Click += new EventHandler(indentRightToolStripMenuItem_Click);
        // 
        // indentLeftToolStripMenuItem
        // 
        indentLeftToolStripMenuItem.Name = "indentLeftToolStripMenuItem";
        indentLeftToolStripMenuItem.Size = new Size(77, 20);
        indentLeftToolStripMenuItem.Text = "Indent Left";
        indentLeftToolStripMenuItem.ToolTipText = "Indent the editor contents to the left by one tab stop.";
        indentLeftToolStripMenuItem.Click += new EventHandler(indentLeftToolStripMenuItem_Click);
        // 
        // hi2PeriodToolStripMenuItem
        // 
        hi2PeriodToolStripMenuItem.Name = "hi2PeriodToolStripMenuItem";
        hi2PeriodToolStripMenuItem.Size = new Size(82, 20);
        hi2PeriodToolStripMenuItem.Text = "Hi to Period";
        hi2PeriodToolStripMenuItem.ToolTipText = " Highlight the text from the current insertion point to the next end of line character.";
        hi2PeriodToolStripMenuItem.Click += new EventHandler(hi2PeriodToolStripMenuItem_Click);
        // 
        // hi2CommaToolStripMenuItem
        // 
        hi2CommaToolStripMenuItem.Name = "hi2CommaToolStripMenuItem";
        hi2CommaToolStripMenuItem.Size = new Size(90, 20);
        hi2CommaToolStripMenuItem.Text = "Hi to Comma";
        hi2CommaToolStripMenuItem.ToolTipText = " Highlight the text from the current insertion point to the next comma.";
        hi2CommaToolStripMenuItem.Click += new EventHandler(hi2CommaToolStripMenuItem_Click_1);
        // 
        // hiToSymbolToolStripMenuItem
        // 
        hiToSymbolToolStripMenuItem.Name = "hiToSymbolToolStripMenuItem";
        hiToSymbolToolStripMenuItem.Size = new Size(68, 20);
        hiToSymbolToolStripMenuItem.Text = "Hi Blanks";
        hiToSymbolToolStripMenuItem.ToolTipText = "Highlight the spaces from the current insertion point.";
        hiToSymbolToolStripMenuItem.Click += new EventHandler(hiToSymbolToolStripMenuItem_Click);
        // 
        // wordwrapToolStripMenuItem
        // 
        wordwrapToolStripMenuItem.Name = "wordwrapToolStripMenuItem";
        wordwrapToolStripMenuItem.Size = new Size(75, 20);
        wordwrapToolStripMenuItem.Text = "Wordwrap";
        wordwrapToolStripMenuItem.ToolTipText = " Toggle whether to engage wordwrap in the current editor. Uses the width found in the General configuration option.";
        wordwrapToolStripMenuItem.Click += new EventHandler(wordwrapToolStripMenuItem_Click);
        // 
        // spellCheckingToolStripMenuItem1
        // 
        spellCheckingToolStripMenuItem1.Name = "spellCheckingToolStripMenuItem1";
        spellCheckingToolStripMenuItem1.Size = new Size(97, 20);
        spellCheckingToolStripMenuItem1.Text = "Spell Checking";
        spellCheckingToolStripMenuItem1.ToolTipText = " Initiates spellchecking on the current document. Use clear spell checking to undo any misspelling color notations.";
        spellCheckingToolStripMenuItem1.Click += new EventHandler(spellCheckingToolStripMenuItem1_Click);
        // 
        // updateToolStripMenuItem
        // 
        updateToolStripMenuItem.Name = "updateToolStripMenuItem";
        updateToolStripMenuItem.Size = new Size(57, 20);
        updateToolStripMenuItem.Text = "Update";
        updateToolStripMenuItem.Click += new EventHandler(updateToolStripMenuItem_Click);
        // 
        // addDateToolStripMenuItem
        // 
        addDateToolStripMenuItem.Name = "addDateToolStripMenuItem";
        addDateToolStripMenuItem.Size = new Size(77, 20);
        addDateToolStripMenuItem.Text = "Insert Date";
        addDateToolStripMenuItem.Click += new EventHandler(addDateToolStripMenuItem_Click);
        // 
        // donateToolStripMenuItem
        // 
        donateToolStripMenuItem.Name = "donateToolStripMenuItem";
        donateToolStripMenuItem.Size = new Size(58, 20);
        donateToolStripMenuItem.Text = "Donate";
        donateToolStripMenuItem.Click += new EventHandler(donateToolStripMenuItem_Click);
        // 
        // menuStrip3
        // 
        menuStrip3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        menuStrip3.Items.AddRange(new ToolStripItem[] { boldToolStripMenuItem, italicToolStripMenuItem, underlineToolStripMenuItem, strikeOutToolStripMenuItem, normalToolStripMenuItem, bulletsToolStripMenuItem, numericBulletsToolStripMenuItem, toolStripMenuItem2, convertToRTFToolStripMenuItem, showWebLinksToolStripMenuItem, uRLDetectionToolStripMenuItem, addMisspelledToolStripMenuItem });
        menuStrip3.Location = new Point(0, 52);
        menuStrip3.Name = "menuStrip3";
        menuStrip3.ShowItemToolTips = true;
        menuStrip3.Size = new Size(1063, 24);
        menuStrip3.TabIndex = 7;
        menuStrip3.Text = "menuStrip3";
        // 
        // boldToolStripMenuItem
        // 
        boldToolStripMenuItem.Name = "boldToolStripMenuItem";
        boldToolStripMenuItem.Size = new Size(43, 20);
        boldToolStripMenuItem.Text = "Bold";
        boldToolStripMenuItem.ToolTipText = " Toggle using the bold formatting option. Engaged when light green.";
        boldToolStripMenuItem.Click += new EventHandler(boldToolStripMenuItem_Click);
        // 
        // italicToolStripMenuItem
        // 
        italicToolStripMenuItem.Name = "italicToolStripMenuItem";
        italicToolStripMenuItem.Size = new Size(45, 20);
        italicToolStripMenuItem.Text = "Italic";
        italicToolStripMenuItem.ToolTipText = " Toggle using the Italics formatting option. Engaged when light green.";
        italicToolStripMenuItem.Click += new EventHandler(italicToolStripMenuItem_Click);
        // 
        // underlineToolStripMenuItem
        // 
        underlineToolStripMenuItem.Name = "underlineToolStripMenuItem";
        underlineToolStripMenuItem.Size = new Size(70, 20);
        underlineToolStripMenuItem.Text = "Underline";
        underlineToolStripMenuItem.ToolTipText = " Toggle using the Underline formatting option. Engaged when light green.";
        underlineToolStripMenuItem.Click += new EventHandler(underlineToolStripMenuItem_Click);
        // 
        // strikeOutToolStripMenuItem
        // 
        strikeOutToolStripMenuItem.Name = "strikeOutToolStripMenuItem";
        strikeOutToolStripMenuItem.Size = new Size(72, 20);
        strikeOutToolStripMenuItem.Text = "Strike Out";
        strikeOutToolStripMenuItem.ToolTipText = " Toggle using the Strikeout formatting option. Engaged when light green.";
        strikeOutToolStripMenuItem.Click += new EventHandler(strikeOutToolStripMenuItem_Click);
        // 
        // normalToolStripMenuItem
        // 
        normalToolStripMenuItem.Name = "normalToolStripMenuItem";
        normalToolStripMenuItem.Size = new Size(59, 20);
        normalToolStripMenuItem.Text = "Normal";
        normalToolStripMenuItem.ToolTipText = " Clear all special formatting options.";
        normalToolStripMenuItem.Click += new EventHandler(normalToolStripMenuItem_Click);
        // 
        // bulletsToolStripMenuItem
        // 
        bulletsToolStripMenuItem.Name = "bulletsToolStripMenuItem";
        bulletsToolStripMenuItem.Size = new Size(54, 20);
        bulletsToolStripMenuItem.Text = "Bullets";
        bulletsToolStripMenuItem.ToolTipText = " Using a hyphen character, turn on bullet mode causing the character to appear at the beginning of each line while engaged.";
        bulletsToolStripMenuItem.Click += new EventHandler(bulletsToolStripMenuItem_Click);
        // 
        // numericBulletsToolStripMenuItem
        // 
        numericBulletsToolStripMenuItem.Name = "numericBulletsToolStripMenuItem";
        numericBulletsToolStripMenuItem.Size = new Size(103, 20);
        numericBulletsToolStripMenuItem.Text = "Numeric Bullets";
        numericBulletsToolStripMenuItem.ToolTipText = " Starting with 1, turn on bullet mode causing the number to appear at the beginning of each line while engaged. Indented blocks are handled separately, creating hierarchal numbers.";
        numericBulletsToolStripMenuItem.Click += new EventHandler(numericBulletsToolStripMenuItem_Click);
        // 
        // toolStripMenuItem2
        // 
        toolStripMenuItem2.Name = "toolStripMenuItem2";
        toolStripMenuItem2.Size = new Size(92, 20);
        toolStripMenuItem2.Text = "To Markdown";
        toolStripMenuItem2.ToolTipText = " Best efforts to convert to markdown language.";
        toolStripMenuItem2.Click += new EventHandler(toolStripMenuItem2_Click);
        // 
        // convertToRTFToolStripMenuItem
        // 
        convertToRTFToolStripMenuItem.Name = "convertToRTFToolStripMenuItem";
        convertToRTFToolStripMenuItem.Size = new Size(55, 20);
        convertToRTFToolStripMenuItem.Text = "To RTF";
        convertToRTFToolStripMenuItem.ToolTipText = " Best efforts to convert to RTF language. ";
        convertToRTFToolStripMenuItem.Click += new EventHandler(convertToRTFToolStripMenuItem_Click);
        // 
        // showWebLinksToolStripMenuItem
        // 
        showWebLinksToolStripMenuItem.Name = "showWebLinksToolStripMenuItem";
        showWebLinksToolStripMenuItem.Size = new Size(107, 20);
        showWebLinksToolStripMenuItem.Text = "Show Web Links";
        showWebLinksToolStripMenuItem.ToolTipText = " Extract web links from the current editor. Very useful in getting text from a website.";
        showWebLinksToolStripMenuItem.Click += new EventHandler(showWebLinksToolStripMenuItem_Click);
        // 
        // uRLDetectionToolStripMenuItem
        // 
        uRLDetectionToolStripMenuItem.Name = "uRLDetectionToolStripMenuItem";
        uRLDetectionToolStripMenuItem.Size = new Size(95, 20);
        uRLDetectionToolStripMenuItem.Text = "URL Detection";
        uRLDetectionToolStripMenuItem.Click += new EventHandler(uRLDetectionToolStripMenuItem_Click);
        // 
        // addMisspelledToolStripMenuItem
        // 
        addMisspelledToolStripMenuItem.Name = "addMisspelledToolStripMenuItem";
        addMisspelledToolStripMenuItem.Size = new Size(100, 20);
        addMisspelledToolStripMenuItem.Text = "Add Misspelled";
        addMisspelledToolStripMenuItem.ToolTipText = " Add a \"misspelled\" word to the dictionary.";
        addMisspelledToolStripMenuItem.Click += new EventHandler(addMisspelledToolStripMenuItem_Click);
        // 
        // tabControl1
        // 
        tabControl1.Controls.Add(tabPage1);
        tabControl1.Controls.Add(tabPage2);
        tabControl1.Dock = DockStyle.Fill;
        tabControl1.Location = new Point(3, 107);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new Size(1057, 602);
        tabControl1.TabIndex = 4;
        tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
        // 
        // tabPage1
        // 
        tabPage1.Location = new Point(4, 26);
        tabPage1.Name = "tabPage1";
        tabPage1.Padding = new Padding(3);
        tabPage1.Size = new Size(1049, 572);
        tabPage1.TabIndex = 0;
        tabPage1.Text = "Editor 1";
        tabPage1.UseVisualStyleBackColor = true;
        // 
        // tabPage2
        // 
        tabPage2.Location = new Point(4, 26);
        tabPage2.Name = "tabPage2";
        tabPage2.Padding = new Padding(3);
        tabPage2.Size = new Size(1049, 572);
        tabPage2.TabIndex = 1;
        tabPage2.Text = "Editor 2";
        tabPage2.UseVisualStyleBackColor = true;
        // 
        // statusStrip1
        // 
        statusStrip1.Dock = DockStyle.Fill;
        statusStrip1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point);
        statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3, toolStripStatusLabel4, toolStripStatusLabel5, toolStripStatusLabel6, toolStripStatusLabel7 });
        statusStrip1.Location = new Point(0, 995);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new Size(1063, 30);
        statusStrip1.TabIndex = 3;
        statusStrip1.Text = "statusStrip1";
        // 
        // toolStripStatusLabel1
        // 
        toolStripStatusLabel1.BackColor = Color.SeaShell;
        toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        toolStripStatusLabel1.Size = new Size(15, 25);
        toolStripStatusLabel1.Text = "V";
        // 
        // toolStripStatusLabel2
        // 
        toolStripStatusLabel2.BackColor = Color.Silver;
        toolStripStatusLabel2.Name = "toolStripStatusLabel2";
        toolStripStatusLabel2.Size = new Size(15, 25);
        toolStripStatusLabel2.Text = "A";
        // 
        // toolStripStatusLabel3
        // 
        toolStripStatusLabel3.Name = "toolStripStatusLabel3";
        toolStripStatusLabel3.Size = new Size(13, 25);
        toolStripStatusLabel3.Text = "E";
        // 
        // toolStripStatusLabel4
        // 
        toolStripStatusLabel4.BackColor = Color.NavajoWhite;
        toolStripStatusLabel4.Name = "toolStripStatusLabel4";
        toolStripStatusLabel4.Size = new Size(20, 25);
        toolStripStatusLabel4.Text = "FP";
        // 
        // toolStripStatusLabel5
        // 
        toolStripStatusLabel5.BackColor = Color.LightSteelBlue;
        toolStripStatusLabel5.Name = "toolStripStatusLabel5";
        toolStripStatusLabel5.Size = new Size(22, 25);
        toolStripStatusLabel5.Text = "LN";
        // 
        // toolStripStatusLabel6
        // 
        toolStripStatusLabel6.Name = "toolStripStatusLabel6";
        toolStripStatusLabel6.Size = new Size(14, 25);
        toolStripStatusLabel6.Text = "T";
        // 
        // toolStripStatusLabel7
        // 
        toolStripStatusLabel7.Name = "toolStripStatusLabel7";
        toolStripStatusLabel7.Size = new Size(13, 25);
        toolStripStatusLabel7.Text = "E";
        // 
        // alignLeftToolStripMenuItem1
        // 
        alignLeftToolStripMenuItem1.Name = "alignLeftToolStripMenuItem1";
        alignLeftToolStripMenuItem1.Size = new Size(32, 19);
        alignLeftToolStripMenuItem1.Text = "Center";
        // 
        // printDialog1
        // 
        printDialog1.UseEXDialog = true;
        // 
        // printPreviewDialog1
        // 
        printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
        printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
        printPreviewDialog1.ClientSize = new Size(400, 300);
        printPreviewDialog1.Enabled = true;
        printPreviewDialog1.Icon = (Icon)resources.GetObject("printPreviewDialog1.Icon");
        printPreviewDialog1.Name = "printPreviewDialog1";
        printPreviewDialog1.Visible = false;
        // 
        // Form1
        // 
        AllowDrop = true;
        AutoScaleDimensions = new SizeF(7F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1063, 1025);
        Controls.Add(tableLayoutPanel1);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MainMenuStrip = menuStrip1;
        Name = "Form1";
        Text = "Form1";
        TransparencyKey = Color.Teal;
        FormClosing += new FormClosingEventHandler(Form1_FormClosing);
        Load += new EventHandler(Form1_Load);
        Shown += new EventHandler(Form1_Shown_1);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        menuStrip4.ResumeLayout(false);
        menuStrip4.PerformLayout();
        tabControl2.ResumeLayout(false);
        tabPage3.ResumeLayout(false);
        tableLayoutPanel8.ResumeLayout(false);
        tabPage7.ResumeLayout(false);
        tabPage7.PerformLayout();
        tableLayoutPanel9.ResumeLayout(false);
        tableLayoutPanel5.ResumeLayout(false);
        tableLayoutPanel5.PerformLayout();
        tabPage8.ResumeLayout(false);
        tableLayoutPanel10.ResumeLayout(false);
        tableLayoutPanel10.PerformLayout();
        tabPage9.ResumeLayout(false);
        tableLayoutPanel11.ResumeLayout(false);
        tableLayoutPanel17.ResumeLayout(false);
        tableLayoutPanel17.PerformLayout();
        tabPage10.ResumeLayout(false);
        tableLayoutPanel12.ResumeLayout(false);
        tableLayoutPanel18.ResumeLayout(false);
        tableLayoutPanel18.PerformLayout();
        tabPage4.ResumeLayout(false);
        tableLayoutPanel6.ResumeLayout(false);
        tableLayoutPanel6.PerformLayout();
        tableLayoutPanel7.ResumeLayout(false);
        tabPage5.ResumeLayout(false);
        tableLayoutPanel16.ResumeLayout(false);
        tableLayoutPanel16.PerformLayout();
        tabPage6.ResumeLayout(false);
        tableLayoutPanel13.ResumeLayout(false);
        tableLayoutPanel13.PerformLayout();
        tabPage11.ResumeLayout(false);
        tableLayoutPanel14.ResumeLayout(false);
        tableLayoutPanel14.PerformLayout();
        tabPage12.ResumeLayout(false);
        tableLayoutPanel15.ResumeLayout(false);
        tableLayoutPanel15.PerformLayout();
        tabPage13.ResumeLayout(false);
        tableLayoutPanel2.ResumeLayout(false);
        tableLayoutPanel19.ResumeLayout(false);
        tableLayoutPanel19.PerformLayout();
        tabPage14.ResumeLayout(false);
        tableLayoutPanel3.ResumeLayout(false);
        tableLayoutPanel3.PerformLayout();
        tableLayoutPanel4.ResumeLayout(false);
        tableLayoutPanel4.PerformLayout();
        tabPage15.ResumeLayout(false);
        tableLayoutPanel20.ResumeLayout(false);
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        menuStrip2.ResumeLayout(false);
        menuStrip2.PerformLayout();
        menuStrip3.ResumeLayout(false);
        menuStrip3.PerformLayout();
        tabControl1.ResumeLayout(false);
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        ResumeLayout(false);
    }
}
