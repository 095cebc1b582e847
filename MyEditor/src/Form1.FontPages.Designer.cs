namespace MyEditor;

public partial class Form1
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        menuStrip4 = new System.Windows.Forms.MenuStrip();
        fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        caseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        speakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        plaintextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        markdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        resetToFactorySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        pageDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        pageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        tabControl2 = new System.Windows.Forms.TabControl();
        tabPage3 = new System.Windows.Forms.TabPage();
        tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
        button116 = new System.Windows.Forms.Button();
        button117 = new System.Windows.Forms.Button();
        button112 = new System.Windows.Forms.Button();
        button64 = new System.Windows.Forms.Button();
        button1 = new System.Windows.Forms.Button();
        button34 = new System.Windows.Forms.Button();
        button2 = new System.Windows.Forms.Button();
        tabPage7 = new System.Windows.Forms.TabPage();
        tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
        button3 = new System.Windows.Forms.Button();
        button35 = new System.Windows.Forms.Button();
        listBox1 = new System.Windows.Forms.ListBox();
        button4 = new System.Windows.Forms.Button();
        button15 = new System.Windows.Forms.Button();
        tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
        button71 = new System.Windows.Forms.Button();
        textBox9 = new System.Windows.Forms.TextBox();
        button7 = new System.Windows.Forms.Button();
        button16 = new System.Windows.Forms.Button();
        label2 = new System.Windows.Forms.Label();
        tabPage8 = new System.Windows.Forms.TabPage();
        tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
        button9 = new System.Windows.Forms.Button();
        textBox1 = new System.Windows.Forms.TextBox();
        button36 = new System.Windows.Forms.Button();
        label3 = new System.Windows.Forms.Label();
        button13 = new System.Windows.Forms.Button();
        button14 = new System.Windows.Forms.Button();
        button8 = new System.Windows.Forms.Button();
        tabPage9 = new System.Windows.Forms.TabPage();
        tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
        tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
        button72 = new System.Windows.Forms.Button();
        textBox10 = new System.Windows.Forms.TextBox();
        listBox3 = new System.Windows.Forms.ListBox();
        richTextBox6 = new System.Windows.Forms.RichTextBox();
        button31 = new System.Windows.Forms.Button();
        button30 = new System.Windows.Forms.Button();
        button37 = new System.Windows.Forms.Button();
        button33 = new System.Windows.Forms.Button();
        button32 = new System.Windows.Forms.Button();
        button29 = new System.Windows.Forms.Button();
        tabPage10 = new System.Windows.Forms.TabPage();
        tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
        tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
        button73 = new System.Windows.Forms.Button();
        textBox11 = new System.Windows.Forms.TextBox();
        button26 = new System.Windows.Forms.Button();
        listBox2 = new System.Windows.Forms.ListBox();
        button27 = new System.Windows.Forms.Button();
        button25 = new System.Windows.Forms.Button();
        richTextBox3 = new System.Windows.Forms.RichTextBox();
        button38 = new System.Windows.Forms.Button();
        tabPage4 = new System.Windows.Forms.TabPage();
        tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
        tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
        button39 = new System.Windows.Forms.Button();
        button42 = new System.Windows.Forms.Button();
        button52 = new System.Windows.Forms.Button();
        button54 = new System.Windows.Forms.Button();
        button53 = new System.Windows.Forms.Button();
        button40 = new System.Windows.Forms.Button();
        button41 = new System.Windows.Forms.Button();
        button47 = new System.Windows.Forms.Button();
        button49 = new System.Windows.Forms.Button();
        button44 = new System.Windows.Forms.Button();
        button50 = new System.Windows.Forms.Button();
        button51 = new System.Windows.Forms.Button();
        button48 = new System.Windows.Forms.Button();
        button43 = new System.Windows.Forms.Button();
        textBox5 = new System.Windows.Forms.TextBox();
        button46 = new System.Windows.Forms.Button();
        tabPage5 = new System.Windows.Forms.TabPage();
        tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
        button55 = new System.Windows.Forms.Button();
        button86 = new System.Windows.Forms.Button();
        button87 = new System.Windows.Forms.Button();
        button59 = new System.Windows.Forms.Button();
        button63 = new System.Windows.Forms.Button();
        textBox4 = new System.Windows.Forms.TextBox();
        button60 = new System.Windows.Forms.Button();
        textBox6 = new System.Windows.Forms.TextBox();
        button45 = new System.Windows.Forms.Button();
        listBox4 = new System.Windows.Forms.ListBox();
        button11 = new System.Windows.Forms.Button();
        checkBox3 = new System.Windows.Forms.CheckBox();
        tabPage6 = new System.Windows.Forms.TabPage();
        tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
        button90 = new System.Windows.Forms.Button();
        label4 = new System.Windows.Forms.Label();
        button89 = new System.Windows.Forms.Button();
        button88 = new System.Windows.Forms.Button();
        button97 = new System.Windows.Forms.Button();
        button98 = new System.Windows.Forms.Button();
        button93 = new System.Windows.Forms.Button();
        button95 = new System.Windows.Forms.Button();
        button96 = new System.Windows.Forms.Button();
        button92 = new System.Windows.Forms.Button();
        button94 = new System.Windows.Forms.Button();
        button56 = new System.Windows.Forms.Button();
        button99 = new System.Windows.Forms.Button();
        tabPage11 = new System.Windows.Forms.TabPage();
        tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
        button5 = new System.Windows.Forms.Button();
        button111 = new System.Windows.Forms.Button();
        button6 = new System.Windows.Forms.Button();
        button57 = new System.Windows.Forms.Button();
        button100 = new System.Windows.Forms.Button();
        button101 = new System.Windows.Forms.Button();
        label1 = new System.Windows.Forms.Label();
        tabPage12 = new System.Windows.Forms.TabPage();
        tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
        button110 = new System.Windows.Forms.Button();
        label5 = new System.Windows.Forms.Label();
        textBox2 = new System.Windows.Forms.TextBox();
        button58 = new System.Windows.Forms.Button();
        button107 = new System.Windows.Forms.Button();
        button109 = new System.Windows.Forms.Button();
        button103 = new System.Windows.Forms.Button();
        button108 = new System.Windows.Forms.Button();
        button104 = new System.Windows.Forms.Button();
        button105 = new System.Windows.Forms.Button();
        button106 = new System.Windows.Forms.Button();
        tabPage13 = new System.Windows.Forms.TabPage();
        tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        button17 = new System.Windows.Forms.Button();
        button12 = new System.Windows.Forms.Button();
        button118 = new System.Windows.Forms.Button();
        button119 = new System.Windows.Forms.Button();
        button123 = new System.Windows.Forms.Button();
        button120 = new System.Windows.Forms.Button();
        button121 = new System.Windows.Forms.Button();
        button61 = new System.Windows.Forms.Button();
        button70 = new System.Windows.Forms.Button();
        listBox5 = new System.Windows.Forms.ListBox();
        button122 = new System.Windows.Forms.Button();
        button69 = new System.Windows.Forms.Button();
        tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
        textBox3 = new System.Windows.Forms.TextBox();
        textBox7 = new System.Windows.Forms.TextBox();
        button18 = new System.Windows.Forms.Button();
        tabPage14 = new System.Windows.Forms.TabPage();
        tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        button65 = new System.Windows.Forms.Button();
        button66 = new System.Windows.Forms.Button();
        textBox8 = new System.Windows.Forms.TextBox();
        button67 = new System.Windows.Forms.Button();
        tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
        checkBox1 = new System.Windows.Forms.CheckBox();
        checkBox2 = new System.Windows.Forms.CheckBox();
        textBox13 = new System.Windows.Forms.TextBox();
        button10 = new System.Windows.Forms.Button();
        button68 = new System.Windows.Forms.Button();
        button62 = new System.Windows.Forms.Button();
        textBox12 = new System.Windows.Forms.TextBox();
        button74 = new System.Windows.Forms.Button();
        button75 = new System.Windows.Forms.Button();
        tabPage15 = new System.Windows.Forms.TabPage();
        tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
        button142 = new System.Windows.Forms.Button();
        button133 = new System.Windows.Forms.Button();
        button129 = new System.Windows.Forms.Button();
        button82 = new System.Windows.Forms.Button();
        button76 = new System.Windows.Forms.Button();
        button77 = new System.Windows.Forms.Button();
        button78 = new System.Windows.Forms.Button();
        button79 = new System.Windows.Forms.Button();
        button80 = new System.Windows.Forms.Button();
        button81 = new System.Windows.Forms.Button();
        button83 = new System.Windows.Forms.Button();
        button84 = new System.Windows.Forms.Button();
        button85 = new System.Windows.Forms.Button();
        button91 = new System.Windows.Forms.Button();
        button113 = new System.Windows.Forms.Button();
        button102 = new System.Windows.Forms.Button();
        button126 = new System.Windows.Forms.Button();
        button127 = new System.Windows.Forms.Button();
        button128 = new System.Windows.Forms.Button();
        button130 = new System.Windows.Forms.Button();
        button132 = new System.Windows.Forms.Button();
        button131 = new System.Windows.Forms.Button();
        button134 = new System.Windows.Forms.Button();
        button135 = new System.Windows.Forms.Button();
        button136 = new System.Windows.Forms.Button();
        button137 = new System.Windows.Forms.Button();
        button138 = new System.Windows.Forms.Button();
        button139 = new System.Windows.Forms.Button();
        button115 = new System.Windows.Forms.Button();
        button124 = new System.Windows.Forms.Button();
        button114 = new System.Windows.Forms.Button();
        button141 = new System.Windows.Forms.Button();
        button140 = new System.Windows.Forms.Button();
        button125 = new System.Windows.Forms.Button();
        button144 = new System.Windows.Forms.Button();
        button143 = new System.Windows.Forms.Button();
        label6 = new System.Windows.Forms.Label();
        textBox14 = new System.Windows.Forms.TextBox();
        menuStrip1 = new System.Windows.Forms.MenuStrip();
        fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        autoBackupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        getTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        transferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        pageSetUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        newEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        removeEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip2 = new System.Windows.Forms.MenuStrip();
        alignLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        alignCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        alignRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        indentRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        indentLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        hi2PeriodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        hi2CommaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        hiToSymbolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        wordwrapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        spellCheckingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        addDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        menuStrip3 = new System.Windows.Forms.MenuStrip();
        boldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        italicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        underlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        strikeOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        normalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        bulletsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        numericBulletsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        convertToRTFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        showWebLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        uRLDetectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        addMisspelledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        tabControl1 = new System.Windows.Forms.TabControl();
        tabPage1 = new System.Windows.Forms.TabPage();
        tabPage2 = new System.Windows.Forms.TabPage();
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
        toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
        alignLeftToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        printDialog1 = new System.Windows.Forms.PrintDialog();
        printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
        tableLayoutPanel1.SuspendLayout();
        menuStrip4.SuspendLayout();
        tabControl2.SuspendLayout();
        tabPage3.SuspendLayout();
        tableLayoutPanel8.SuspendLayout();
        tabPage7.SuspendLayout();
        tableLayoutPanel9.SuspendLayout();
        tableLayoutPanel5.SuspendLayout();
        tabPage8.SuspendLayout();
        tableLayoutPanel10.SuspendLayout();
        tabPage9.SuspendLayout();
        tableLayoutPanel11.SuspendLayout();
        tableLayoutPanel17.SuspendLayout();
        tabPage10.SuspendLayout();
        tableLayoutPanel12.SuspendLayout();
        tableLayoutPanel18.SuspendLayout();
        tabPage4.SuspendLayout();
        tableLayoutPanel6.SuspendLayout();
        tableLayoutPanel7.SuspendLayout();
        tabPage5.SuspendLayout();
        tableLayoutPanel16.SuspendLayout();
        tabPage6.SuspendLayout();
        tableLayoutPanel13.SuspendLayout();
        tabPage11.SuspendLayout();
        tableLayoutPanel14.SuspendLayout();
        tabPage12.SuspendLayout();
        tableLayoutPanel15.SuspendLayout();
        tabPage13.SuspendLayout();
        tableLayoutPanel2.SuspendLayout();
        tableLayoutPanel19.SuspendLayout();
        tabPage14.SuspendLayout();
        tableLayoutPanel3.SuspendLayout();
        tableLayoutPanel4.SuspendLayout();
        tabPage15.SuspendLayout();
        tableLayoutPanel20.SuspendLayout();
        menuStrip1.SuspendLayout();
        menuStrip2.SuspendLayout();
        menuStrip3.SuspendLayout();
        tabControl1.SuspendLayout();
        statusStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(menuStrip4, 0, 3);
        tableLayoutPanel1.Controls.Add(tabControl2, 0, 5);
        tableLayoutPanel1.Controls.Add(menuStrip1, 0, 0);
        tableLayoutPanel1.Controls.Add(menuStrip2, 0, 1);
        tableLayoutPanel1.Controls.Add(menuStrip3, 0, 2);
        tableLayoutPanel1.Controls.Add(tabControl1, 0, 4);
        tableLayoutPanel1.Controls.Add(statusStrip1, 0, 6);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 7;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.589744F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.5897436F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.5897436F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.5897436F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.05128F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 283F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.5897436F));
        tableLayoutPanel1.Size = new System.Drawing.Size(1063, 1025);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // menuStrip4
        // 
        menuStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
        menuStrip4.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        menuStrip4.GripMargin = new System.Windows.Forms.Padding(2);
        menuStrip4.ImageScalingSize = new System.Drawing.Size(28, 28);
        menuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        fontToolStripMenuItem,
        caseToolStripMenuItem,
        generalToolStripMenuItem,
        toolsToolStripMenuItem,
        speakToolStripMenuItem,
        viewToolStripMenuItem,
        saveAsToolStripMenuItem,
        plaintextToolStripMenuItem,
        searchToolStripMenuItem,
        markdownToolStripMenuItem,
        resetToFactorySettingsToolStripMenuItem,
        pageDownToolStripMenuItem,
        pageToolStripMenuItem,
        helpToolStripMenuItem,
        clearToolStripMenuItem});
        menuStrip4.Location = new System.Drawing.Point(0, 78);
        menuStrip4.Name = "menuStrip4";
        menuStrip4.Padding = new System.Windows.Forms.Padding(2, 1, 0, 1);
        menuStrip4.ShowItemToolTips = true;
        menuStrip4.Size = new System.Drawing.Size(1063, 26);
        menuStrip4.Stretch = false;
        menuStrip4.TabIndex = 15;
        menuStrip4.Text = "menuStrip4";
        // 
        // fontToolStripMenuItem
        // 
        fontToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        fontToolStripMenuItem.Name = "fontToolStripMenuItem";
        fontToolStripMenuItem.Size = new System.Drawing.Size(43, 24);
        fontToolStripMenuItem.Text = "Font";
        fontToolStripMenuItem.ToolTipText = " Display several menu options to adjust elements.";
        fontToolStripMenuItem.Click += fontToolStripMenuItem_Click;
        // 
        // caseToolStripMenuItem
        // 
        caseToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        caseToolStripMenuItem.Name = "caseToolStripMenuItem";
        caseToolStripMenuItem.Size = new System.Drawing.Size(43, 24);
        caseToolStripMenuItem.Text = "Case";
        caseToolStripMenuItem.ToolTipText = " Display a menu of case options.";
        caseToolStripMenuItem.Click += caseToolStripMenuItem_Click;
        // 
        // generalToolStripMenuItem
        // 
        generalToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        generalToolStripMenuItem.Name = "generalToolStripMenuItem";
        generalToolStripMenuItem.Size = new System.Drawing.Size(59, 24);
        generalToolStripMenuItem.Text = "General";
        generalToolStripMenuItem.ToolTipText = " Display a menu of several generic options";
        generalToolStripMenuItem.Click += generalToolStripMenuItem_Click;
        // 
        // toolsToolStripMenuItem
        // 
        toolsToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
        toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 24);
        toolsToolStripMenuItem.Text = "Tools";
        toolsToolStripMenuItem.ToolTipText = " Display a menu of tool processes.";
        toolsToolStripMenuItem.Click += toolsToolStripMenuItem_Click;
        // 
        // speakToolStripMenuItem
        // 
        speakToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        speakToolStripMenuItem.Name = "speakToolStripMenuItem";
        speakToolStripMenuItem.Size = new System.Drawing.Size(51, 24);
        speakToolStripMenuItem.Text = "Speak";
        speakToolStripMenuItem.ToolTipText = " Display a menu of speech options.";
        speakToolStripMenuItem.Visible = false;
        // 
        // viewToolStripMenuItem
        // 
        viewToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        viewToolStripMenuItem.Name = "viewToolStripMenuItem";
        viewToolStripMenuItem.Size = new System.Drawing.Size(45, 24);
        viewToolStripMenuItem.Text = "View";
        viewToolStripMenuItem.ToolTipText = " Display a menu of a variety of view options";
        viewToolStripMenuItem.Click += viewToolStripMenuItem_Click;
        // 
        // saveAsToolStripMenuItem
        // 
        saveAsToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
        saveAsToolStripMenuItem.Size = new System.Drawing.Size(60, 24);
        saveAsToolStripMenuItem.Text = "Save As";
        saveAsToolStripMenuItem.Click += saveAsToolStripMenuItem_Click;
        // 
        // plaintextToolStripMenuItem
        // 
        plaintextToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        plaintextToolStripMenuItem.Name = "plaintextToolStripMenuItem";
        plaintextToolStripMenuItem.Size = new System.Drawing.Size(79, 24);
        plaintextToolStripMenuItem.Text = "Save UTF-8";
        plaintextToolStripMenuItem.ToolTipText = " Save the current editor as plain UTF-8 text.";
        plaintextToolStripMenuItem.Click += plaintextToolStripMenuItem_Click;
        // 
        // searchToolStripMenuItem
        // 
        searchToolStripMenuItem.BackColor = System.Drawing.Color.Goldenrod;
        searchToolStripMenuItem.Name = "searchToolStripMenuItem";
        searchToolStripMenuItem.Size = new System.Drawing.Size(55, 24);
        searchToolStripMenuItem.Text = "Search";
        searchToolStripMenuItem.Click += searchToolStripMenuItem_Click;
        // 
        // markdownToolStripMenuItem
        // 
        markdownToolStripMenuItem.BackColor = System.Drawing.Color.Gold;
        markdownToolStripMenuItem.Name = "markdownToolStripMenuItem";
        markdownToolStripMenuItem.Size = new System.Drawing.Size(76, 24);
        markdownToolStripMenuItem.Text = "Markdown";
        markdownToolStripMenuItem.Click += markdownToolStripMenuItem_Click;
        // 
        // resetToFactorySettingsToolStripMenuItem
        // 
        resetToFactorySettingsToolStripMenuItem.Name = "resetToFactorySettingsToolStripMenuItem";
        resetToFactorySettingsToolStripMenuItem.Size = new System.Drawing.Size(149, 24);
        resetToFactorySettingsToolStripMenuItem.Text = "Reset to Factory Settings";
        resetToFactorySettingsToolStripMenuItem.Click += resetToFactorySettingsToolStripMenuItem_Click;
        // 
        // pageDownToolStripMenuItem
        // 
        pageDownToolStripMenuItem.Name = "pageDownToolStripMenuItem";
        pageDownToolStripMenuItem.Size = new System.Drawing.Size(80, 24);
        pageDownToolStripMenuItem.Text = "Page Down";
        pageDownToolStripMenuItem.ToolTipText = " Go down to the next visible page.";
        pageDownToolStripMenuItem.Click += pageDownToolStripMenuItem_Click;
        // 
        // pageToolStripMenuItem
        // 
        pageToolStripMenuItem.Name = "pageToolStripMenuItem";
        pageToolStripMenuItem.Size = new System.Drawing.Size(63, 24);
        pageToolStripMenuItem.Text = "Page Up";
        pageToolStripMenuItem.ToolTipText = " Go up to the previous visible page. (Toward the beginning of the file)";
        pageToolStripMenuItem.Click += pageToolStripMenuItem_Click;
        // 
        // helpToolStripMenuItem
        // 
        helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        helpToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
        helpToolStripMenuItem.Text = "Help";
        helpToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1);
        helpToolStripMenuItem.Click += helpToolStripMenuItem_Click;
        // 
        // clearToolStripMenuItem
        // 
        clearToolStripMenuItem.Name = "clearToolStripMenuItem";
        clearToolStripMenuItem.Size = new System.Drawing.Size(126, 24);
        clearToolStripMenuItem.Text = "Clear Spell Checking";
        clearToolStripMenuItem.ToolTipText = " Clear any notations indicating misspelled words.";
        clearToolStripMenuItem.Click += clearToolStripMenuItem_Click;
        // 
        // tabControl2
        // 
        tabControl2.Controls.Add(tabPage3);
        tabControl2.Controls.Add(tabPage7);
        tabControl2.Controls.Add(tabPage8);
        tabControl2.Controls.Add(tabPage9);
        tabControl2.Controls.Add(tabPage10);
        tabControl2.Controls.Add(tabPage4);
        tabControl2.Controls.Add(tabPage5);
        tabControl2.Controls.Add(tabPage6);
        tabControl2.Controls.Add(tabPage11);
        tabControl2.Controls.Add(tabPage12);
        tabControl2.Controls.Add(tabPage13);
        tabControl2.Controls.Add(tabPage14);
        tabControl2.Controls.Add(tabPage15);
        tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
        tabControl2.Location = new System.Drawing.Point(3, 715);
        tabControl2.Name = "tabControl2";
        tabControl2.SelectedIndex = 0;
        tabControl2.ShowToolTips = true;
        tabControl2.Size = new System.Drawing.Size(1057, 277);
        tabControl2.TabIndex = 14;
        toolTip1.SetToolTip(tabControl2, "conflict");
        // 
        // tabPage3
        // 
        tabPage3.Controls.Add(tableLayoutPanel8);
        tabPage3.Location = new System.Drawing.Point(4, 24);
        tabPage3.Name = "tabPage3";
        tabPage3.Padding = new System.Windows.Forms.Padding(3);
        tabPage3.Size = new System.Drawing.Size(1049, 249);
        tabPage3.TabIndex = 0;
        tabPage3.Text = "Quick Size";
        tabPage3.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel8
        // 
        tableLayoutPanel8.ColumnCount = 5;
        tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        tableLayoutPanel8.Controls.Add(button116, 0, 0);
        tableLayoutPanel8.Controls.Add(button117, 0, 1);
        tableLayoutPanel8.Controls.Add(button112, 1, 1);
        tableLayoutPanel8.Controls.Add(button64, 2, 1);
        tableLayoutPanel8.Controls.Add(button1, 1, 0);
        tableLayoutPanel8.Controls.Add(button34, 4, 0);
        tableLayoutPanel8.Controls.Add(button2, 2, 0);
        tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
        tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel8.Name = "tableLayoutPanel8";
        tableLayoutPanel8.RowCount = 2;
        tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel8.Size = new System.Drawing.Size(1043, 243);
        tableLayoutPanel8.TabIndex = 50;
        // 
        // button116
        // 
        button116.Dock = System.Windows.Forms.DockStyle.Fill;
        button116.Location = new System.Drawing.Point(3, 3);
        button116.Name = "button116";
        button116.Size = new System.Drawing.Size(202, 115);
        button116.TabIndex = 48;
        button116.Text = "small";
        toolTip1.SetToolTip(button116, "decreases the size the button text");
        button116.UseVisualStyleBackColor = true;
        button116.Click += button116_Click;
        // 
        // button117
        // 
        button117.Dock = System.Windows.Forms.DockStyle.Fill;
        button117.Location = new System.Drawing.Point(3, 124);
        button117.Name = "button117";
        button117.Size = new System.Drawing.Size(202, 116);
        button117.TabIndex = 49;
        button117.Text = "big";
        toolTip1.SetToolTip(button117, "Increases the size the button text");
        button117.UseVisualStyleBackColor = true;
        button117.Click += button117_Click;
        // 
        // button112
        // 
        button112.Dock = System.Windows.Forms.DockStyle.Fill;
        button112.Location = new System.Drawing.Point(211, 124);
        button112.Name = "button112";
        button112.Size = new System.Drawing.Size(202, 116);
        button112.TabIndex = 45;
        button112.Text = "Increase Menu Height";
        toolTip1.SetToolTip(button112, "increases the amount of space between the menu item strips");
        button112.UseVisualStyleBackColor = true;
        button112.Click += button112_Click;
        // 
        // button64
        // 
        button64.Dock = System.Windows.Forms.DockStyle.Fill;
        button64.Location = new System.Drawing.Point(419, 124);
        button64.Name = "button64";
        button64.Size = new System.Drawing.Size(202, 116);
        button64.TabIndex = 44;
        button64.Text = "Reduce Menu Height";
        toolTip1.SetToolTip(button64, "decreases the amount of space between the menu items trips");
        button64.UseVisualStyleBackColor = true;
        button64.Click += button64_Click;
        // 
        // button1
        // 
        button1.Dock = System.Windows.Forms.DockStyle.Fill;
        button1.Location = new System.Drawing.Point(211, 3);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(202, 115);
        button1.TabIndex = 0;
        button1.Text = "Expand";
        toolTip1.SetToolTip(button1, "Expand, temporarily, the size of the font by three pixels");
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // 
        // button34
        // 
        button34.Dock = System.Windows.Forms.DockStyle.Fill;
        button34.Location = new System.Drawing.Point(835, 3);
        button34.Name = "button34";
        button34.Size = new System.Drawing.Size(205, 115);
        button34.TabIndex = 2;
        button34.Text = "Done";
        toolTip1.SetToolTip(button34, "Closes the tab page and returns to the editor");
        button34.UseVisualStyleBackColor = true;
        button34.Click += button34_Click;
        // 
        // button2
        // 
        button2.Dock = System.Windows.Forms.DockStyle.Fill;
        button2.Location = new System.Drawing.Point(419, 3);
        button2.Name = "button2";
        button2.Size = new System.Drawing.Size(202, 115);
        button2.TabIndex = 1;
        button2.Text = "Contract";
        toolTip1.SetToolTip(button2, "Decrease, temporarily, the size of the font by three pixels ");
        button2.UseVisualStyleBackColor = true;
        button2.Click += button2_Click;
        // 
        // tabPage7
        // 
        tabPage7.Controls.Add(tableLayoutPanel9);
        tabPage7.Controls.Add(label2);
        tabPage7.Location = new System.Drawing.Point(4, 24);
        tabPage7.Name = "tabPage7";
        tabPage7.Size = new System.Drawing.Size(1049, 249);
        tabPage7.TabIndex = 6;
        tabPage7.Text = "Font Name";
        tabPage7.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel9
        // 
        tableLayoutPanel9.ColumnCount = 6;
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel9.Controls.Add(button3, 1, 0);
        tableLayoutPanel9.Controls.Add(button35, 5, 2);
        tableLayoutPanel9.Controls.Add(listBox1, 0, 0);
        tableLayoutPanel9.Controls.Add(button4, 1, 2);
        tableLayoutPanel9.Controls.Add(button15, 3, 2);
        tableLayoutPanel9.Controls.Add(tableLayoutPanel5, 1, 1);
        tableLayoutPanel9.Controls.Add(button7, 5, 0);
        tableLayoutPanel9.Controls.Add(button16, 3, 0);
        tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel9.Name = "tableLayoutPanel9";
        tableLayoutPanel9.RowCount = 3;
        tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.834953F));
        tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.417477F));
        tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.747574F));
        tableLayoutPanel9.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel9.TabIndex = 42;
        tableLayoutPanel9.VisibleChanged += tableLayoutPanel9_VisibleChanged;
        // 
        // button3
        // 
        button3.Dock = System.Windows.Forms.DockStyle.Fill;
        button3.Location = new System.Drawing.Point(177, 3);
        button3.Name = "button3";
        button3.Size = new System.Drawing.Size(168, 90);
        button3.TabIndex = 1;
        button3.Text = "Go Up";
        toolTip1.SetToolTip(button3, "scroll up the list of font names will");
        button3.UseVisualStyleBackColor = true;
        button3.Click += button3_Click;
        // 
        // button35
        // 
        button35.Dock = System.Windows.Forms.DockStyle.Fill;
        button35.Location = new System.Drawing.Point(873, 147);
        button35.Name = "button35";
        button35.Size = new System.Drawing.Size(173, 99);
        button35.TabIndex = 41;
        button35.Text = "Done";
        toolTip1.SetToolTip(button35, "Closes the tab page and returns to the editor");
        button35.UseVisualStyleBackColor = true;
        button35.Click += button35_Click;
        // 
        // listBox1
        // 
        listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        listBox1.FormattingEnabled = true;
        listBox1.Location = new System.Drawing.Point(3, 3);
        listBox1.Name = "listBox1";
        tableLayoutPanel9.SetRowSpan(listBox1, 3);
        listBox1.Size = new System.Drawing.Size(168, 243);
        listBox1.TabIndex = 0;
        listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
        // 
        // button4
        // 
        button4.Dock = System.Windows.Forms.DockStyle.Fill;
        button4.Location = new System.Drawing.Point(177, 147);
        button4.Name = "button4";
        button4.Size = new System.Drawing.Size(168, 99);
        button4.TabIndex = 2;
        button4.Text = "Go Down";
        toolTip1.SetToolTip(button4, "Closes the tab page and returns to the editor");
        button4.UseVisualStyleBackColor = true;
        button4.Click += button4_Click;
        // 
        // button15
        // 
        button15.Dock = System.Windows.Forms.DockStyle.Fill;
        button15.Location = new System.Drawing.Point(525, 147);
        button15.Name = "button15";
        button15.Size = new System.Drawing.Size(168, 99);
        button15.TabIndex = 40;
        button15.Text = "Menu Text";
        toolTip1.SetToolTip(button15, " Act on the menu text when green");
        button15.UseVisualStyleBackColor = true;
        button15.Click += button15_Click;
        // 
        // tableLayoutPanel5
        // 
        tableLayoutPanel5.ColumnCount = 2;
        tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel5.Controls.Add(button71, 0, 0);
        tableLayoutPanel5.Controls.Add(textBox9, 1, 0);
        tableLayoutPanel5.Location = new System.Drawing.Point(177, 99);
        tableLayoutPanel5.Name = "tableLayoutPanel5";
        tableLayoutPanel5.RowCount = 1;
        tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel5.Size = new System.Drawing.Size(130, 40);
        tableLayoutPanel5.TabIndex = 42;
        // 
        // button71
        // 
        button71.Location = new System.Drawing.Point(3, 3);
        button71.Name = "button71";
        button71.Size = new System.Drawing.Size(59, 33);
        button71.TabIndex = 0;
        button71.Text = "Count";
        toolTip1.SetToolTip(button71, "Change the \"by how many\" scroll up or down reacts to");
        button71.UseVisualStyleBackColor = true;
        button71.Click += button71_Click;
        // 
        // textBox9
        // 
        textBox9.Location = new System.Drawing.Point(68, 3);
        textBox9.Name = "textBox9";
        textBox9.Size = new System.Drawing.Size(59, 23);
        textBox9.TabIndex = 1;
        textBox9.TextChanged += textBox9_TextChanged;
        // 
        // button7
        // 
        button7.Location = new System.Drawing.Point(873, 3);
        button7.Name = "button7";
        button7.Size = new System.Drawing.Size(173, 87);
        button7.TabIndex = 4;
        button7.Text = "Apply";
        toolTip1.SetToolTip(button7, "make the change happen");
        button7.UseVisualStyleBackColor = true;
        button7.Click += button7_Click;
        // 
        // button16
        // 
        button16.BackColor = System.Drawing.Color.LightGreen;
        button16.Location = new System.Drawing.Point(525, 3);
        button16.Name = "button16";
        button16.Size = new System.Drawing.Size(168, 87);
        button16.TabIndex = 39;
        button16.Text = "Foreground Text";
        toolTip1.SetToolTip(button16, " Act on the foreground text");
        button16.UseVisualStyleBackColor = false;
        button16.Click += button16_Click;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(589, 15);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(183, 15);
        label2.TabIndex = 3;
        label2.Text = "This is what the text will look like.";
        // 
        // tabPage8
        // 
        tabPage8.Controls.Add(tableLayoutPanel10);
        tabPage8.Location = new System.Drawing.Point(4, 24);
        tabPage8.Name = "tabPage8";
        tabPage8.Size = new System.Drawing.Size(1049, 249);
        tabPage8.TabIndex = 7;
        tabPage8.Text = "Font Size";
        tabPage8.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel10
        // 
        tableLayoutPanel10.ColumnCount = 6;
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666672F));
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel10.Controls.Add(button9, 0, 0);
        tableLayoutPanel10.Controls.Add(textBox1, 0, 1);
        tableLayoutPanel10.Controls.Add(button36, 5, 1);
        tableLayoutPanel10.Controls.Add(label3, 4, 0);
        tableLayoutPanel10.Controls.Add(button13, 1, 0);
        tableLayoutPanel10.Controls.Add(button14, 2, 0);
        tableLayoutPanel10.Controls.Add(button8, 3, 0);
        tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel10.Name = "tableLayoutPanel10";
        tableLayoutPanel10.RowCount = 2;
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.851852F));
        tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.148148F));
        tableLayoutPanel10.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel10.TabIndex = 43;
        // 
        // button9
        // 
        button9.Dock = System.Windows.Forms.DockStyle.Fill;
        button9.Location = new System.Drawing.Point(3, 3);
        button9.Name = "button9";
        button9.Size = new System.Drawing.Size(168, 123);
        button9.TabIndex = 1;
        button9.Text = "Size";
        toolTip1.SetToolTip(button9, "Set size of the text");
        button9.UseVisualStyleBackColor = true;
        button9.Click += button9_Click;
        // 
        // textBox1
        // 
        textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox1.Location = new System.Drawing.Point(3, 132);
        textBox1.Name = "textBox1";
        textBox1.Size = new System.Drawing.Size(168, 23);
        textBox1.TabIndex = 2;
        textBox1.TextChanged += textBox1_TextChanged;
        // 
        // button36
        // 
        button36.Dock = System.Windows.Forms.DockStyle.Fill;
        button36.Location = new System.Drawing.Point(873, 132);
        button36.Name = "button36";
        button36.Size = new System.Drawing.Size(173, 114);
        button36.TabIndex = 42;
        button36.Text = "Done";
        toolTip1.SetToolTip(button36, "Closes the tab page and returns to the editor");
        button36.UseVisualStyleBackColor = true;
        button36.Click += button36_Click;
        // 
        // label3
        // 
        label3.AutoSize = true;
        tableLayoutPanel10.SetColumnSpan(label3, 2);
        label3.Dock = System.Windows.Forms.DockStyle.Fill;
        label3.Location = new System.Drawing.Point(699, 0);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(347, 129);
        label3.TabIndex = 12;
        label3.Text = "This is what the text will look like.";
        // 
        // button13
        // 
        button13.BackColor = System.Drawing.Color.LightGreen;
        button13.Dock = System.Windows.Forms.DockStyle.Fill;
        button13.Location = new System.Drawing.Point(177, 3);
        button13.Name = "button13";
        button13.Size = new System.Drawing.Size(168, 123);
        button13.TabIndex = 34;
        button13.Text = "Foreground Text";
        toolTip1.SetToolTip(button13, " Act on the foreground text when green");
        button13.UseVisualStyleBackColor = false;
        button13.Click += button13_Click;
        // 
        // button14
        // 
        button14.Dock = System.Windows.Forms.DockStyle.Fill;
        button14.Location = new System.Drawing.Point(351, 3);
        button14.Name = "button14";
        button14.Size = new System.Drawing.Size(168, 123);
        button14.TabIndex = 35;
        button14.Text = "Menu Text";
        toolTip1.SetToolTip(button14, " Act on the menu text when green");
        button14.UseVisualStyleBackColor = true;
        button14.Click += button14_Click_1;
        // 
        // button8
        // 
        button8.Dock = System.Windows.Forms.DockStyle.Fill;
        button8.Location = new System.Drawing.Point(525, 3);
        button8.Name = "button8";
        button8.Size = new System.Drawing.Size(168, 123);
        button8.TabIndex = 30;
        button8.Text = "Apply";
        toolTip1.SetToolTip(button8, "make the change happen");
        button8.UseVisualStyleBackColor = true;
        button8.Click += button8_Click;
        // 
        // tabPage9
        // 
        tabPage9.Controls.Add(tableLayoutPanel11);
        tabPage9.Location = new System.Drawing.Point(4, 24);
        tabPage9.Name = "tabPage9";
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
    }
    #endregion
}
