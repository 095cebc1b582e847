namespace SFFD_DLL;

partial class Form1
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TreeView treeView1;
    private TableLayoutPanel tableLayoutPanel1;
    private Button button1;
    private Button button2;
    private TableLayoutPanel tableLayoutPanel3;
    private Button button4;
    private Button button3;
    private Button button5;
    private TextBox textBox2;
    private TextBox textBox1;
    private Button button6;
    private Label label1;
    private CheckedListBox checkedListBox1;
    private Button button7;
    private Button button8;
    private ListView listView1;
    private TableLayoutPanel tableLayoutPanel4;
    private Button button9;
    private Button button10;
    private Button button11;
    private TableLayoutPanel tableLayoutPanel5;
    private Button button12;
    private TextBox textBox3;
    private TextBox textBox4;
    private TableLayoutPanel tableLayoutPanel6;
    private Button button13;
    private TextBox textBox5;
    private Button button14;
    private Button button15;
    private Button button16;
    private Button button17;
    private Button button18;
    private CheckBox checkBox1;
    private TextBox textBox6;
    private Button button19;
    private ToolTip toolTip1;
    private Button button20;
    private TableLayoutPanel tableLayoutPanel7;
    private Button button21;
    private Label label2;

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
        treeView1 = new TreeView();
        tableLayoutPanel1 = new TableLayoutPanel();
        tableLayoutPanel3 = new TableLayoutPanel();
        button4 = new Button();
        button3 = new Button();
        checkedListBox1 = new CheckedListBox();
        button7 = new Button();
        button8 = new Button();
        textBox1 = new TextBox();
        label1 = new Label();
        listView1 = new ListView();
        tableLayoutPanel4 = new TableLayoutPanel();
        button11 = new Button();
        button9 = new Button();
        button10 = new Button();
        textBox4 = new TextBox();
        tableLayoutPanel5 = new TableLayoutPanel();
        button12 = new Button();
        textBox3 = new TextBox();
        tableLayoutPanel6 = new TableLayoutPanel();
        button18 = new Button();
        button1 = new Button();
        button15 = new Button();
        button19 = new Button();
        textBox5 = new TextBox();
        button16 = new Button();
        button5 = new Button();
        button17 = new Button();
        checkBox1 = new CheckBox();
        button14 = new Button();
        button13 = new Button();
        textBox6 = new TextBox();
        tableLayoutPanel7 = new TableLayoutPanel();
        button6 = new Button();
        button2 = new Button();
        button20 = new Button();
        button21 = new Button();
        textBox2 = new TextBox();
        label2 = new Label();
        toolTip1 = new ToolTip(components);
        tableLayoutPanel1.SuspendLayout();
        tableLayoutPanel3.SuspendLayout();
        tableLayoutPanel4.SuspendLayout();
        tableLayoutPanel5.SuspendLayout();
        tableLayoutPanel6.SuspendLayout();
        tableLayoutPanel7.SuspendLayout();
        SuspendLayout();
        // 
        // treeView1
        // 
        treeView1.Dock = DockStyle.Fill;
        treeView1.Location = new Point(3, 45);
        treeView1.Name = "treeView1";
        treeView1.Size = new Size(581, 331);
        treeView1.TabIndex = 0;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 3;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 59.181286f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.789474f));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel1.Controls.Add(treeView1, 0, 1);
        tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 1);
        tableLayoutPanel1.Controls.Add(textBox1, 0, 3);
        tableLayoutPanel1.Controls.Add(label1, 1, 0);
        tableLayoutPanel1.Controls.Add(listView1, 2, 1);
        tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 2, 3);
        tableLayoutPanel1.Controls.Add(tableLayoutPanel5, 2, 0);
        tableLayoutPanel1.Controls.Add(tableLayoutPanel6, 0, 2);
        tableLayoutPanel1.Controls.Add(tableLayoutPanel7, 0, 4);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 5;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333333f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 66.666664f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333333f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 5.7777777f));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.555555f));
        tableLayoutPanel1.Size = new Size(993, 510);
        tableLayoutPanel1.TabIndex = 1;
        // 
        // tableLayoutPanel3
        // 
        tableLayoutPanel3.ColumnCount = 1;
        tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel3.Controls.Add(button4, 0, 4);
        tableLayoutPanel3.Controls.Add(button3, 0, 0);
        tableLayoutPanel3.Controls.Add(checkedListBox1, 0, 2);
        tableLayoutPanel3.Controls.Add(button7, 0, 5);
        tableLayoutPanel3.Controls.Add(button8, 0, 3);
        tableLayoutPanel3.Dock = DockStyle.Fill;
        tableLayoutPanel3.Location = new Point(590, 45);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 6;
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10.101008f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10.10101f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50.50505f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 9.090909f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10.10101f));
        tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10.10101f));
        tableLayoutPanel3.Size = new Size(150, 331);
        tableLayoutPanel3.TabIndex = 2;
        // 
        // button4
        // 
        button4.BackColor = Color.Khaki;
        button4.Dock = DockStyle.Fill;
        button4.Location = new Point(3, 266);
        button4.Name = "button4";
        button4.Size = new Size(144, 27);
        button4.TabIndex = 1;
        button4.Text = "Scroll Down";
        button4.UseVisualStyleBackColor = false;
        button4.Click += button4_Click;
        // 
        // button3
        // 
        button3.BackColor = Color.Khaki;
        button3.Dock = DockStyle.Fill;
        button3.Location = new Point(3, 3);
        button3.Name = "button3";
        button3.Size = new Size(144, 27);
        button3.TabIndex = 0;
        button3.Text = "Scroll Up";
        button3.UseVisualStyleBackColor = false;
        button3.Click += button3_Click;
        // 
        // checkedListBox1
        // 
        checkedListBox1.CheckOnClick = true;
        checkedListBox1.Dock = DockStyle.Fill;
        checkedListBox1.FormattingEnabled = true;
        checkedListBox1.Items.AddRange(new object[] { "Text", "Rich Text", "XML", "Initial" });
        checkedListBox1.Location = new Point(3, 69);
        checkedListBox1.Name = "checkedListBox1";
        checkedListBox1.Size = new Size(144, 161);
        checkedListBox1.TabIndex = 3;
        // 
        // button7
        // 
        button7.BackColor = SystemColors.ActiveCaption;
        button7.Dock = DockStyle.Fill;
        button7.Location = new Point(3, 299);
        button7.Name = "button7";
        button7.Size = new Size(144, 29);
        button7.TabIndex = 4;
        button7.Text = "Cancel";
        button7.UseVisualStyleBackColor = false;
        button7.Click += button7_Click;
        // 
        // button8
        // 
        button8.Dock = DockStyle.Fill;
        button8.Location = new Point(3, 236);
        button8.Name = "button8";
        button8.Size = new Size(144, 24);
        button8.TabIndex = 5;
        button8.Text = "Create Folder";
        button8.UseVisualStyleBackColor = true;
        button8.Click += button8_Click;
        // 
        // textBox1
        // 
        tableLayoutPanel1.SetColumnSpan(textBox1, 2);
        textBox1.Dock = DockStyle.Fill;
        textBox1.Location = new Point(3, 424);
        textBox1.Name = "textBox1";
        textBox1.Size = new Size(737, 25);
        textBox1.TabIndex = 3;
        textBox1.TextChanged += textBox1_TextChanged_1;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Dock = DockStyle.Fill;
        label1.Location = new Point(590, 0);
        label1.Name = "label1";
        label1.Size = new Size(150, 42);
        label1.TabIndex = 4;
        label1.Text = "label1";
        label1.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // listView1
        // 
        listView1.Dock = DockStyle.Fill;
        listView1.Location = new Point(746, 45);
        listView1.Name = "listView1";
        listView1.Size = new Size(244, 331);
        listView1.TabIndex = 5;
        listView1.UseCompatibleStateImageBehavior = false;
        listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
        // 
        // tableLayoutPanel4
        // 
        tableLayoutPanel4.ColumnCount = 2;
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel4.Controls.Add(button11, 0, 1);
        tableLayoutPanel4.Controls.Add(button9, 0, 0);
        tableLayoutPanel4.Controls.Add(button10, 1, 1);
        tableLayoutPanel4.Controls.Add(textBox4, 1, 0);
        tableLayoutPanel4.Dock = DockStyle.Fill;
        tableLayoutPanel4.Location = new Point(746, 424);
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 2;
        tableLayoutPanel1.SetRowSpan(tableLayoutPanel4, 2);
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tableLayoutPanel4.Size = new Size(244, 83);
        tableLayoutPanel4.TabIndex = 6;
        // 
        // button11
        // 
        button11.BackColor = Color.NavajoWhite;
        button11.Dock = DockStyle.Fill;
        button11.Location = new Point(3, 44);
        button11.Name = "button11";
        button11.Size = new Size(116, 36);
        button11.TabIndex = 2;
        button11.Text = "Make Default";
        button11.UseVisualStyleBackColor = false;
        button11.Click += button11_Click;
        // 
        // button9
        // 
        button9.BackColor = Color.NavajoWhite;
        button9.Dock = DockStyle.Fill;
        button9.Location = new Point(3, 3);
        button9.Name = "button9";
        button9.Size = new Size(116, 35);
        button9.TabIndex = 0;
        button9.Text = "Suffix Add";
        toolTip1.SetToolTip(button9, "Add additional file suffix.");
        button9.UseVisualStyleBackColor = false;
        button9.Click += button9_Click;
        // 
        // button10
        // 
        button10.BackColor = Color.NavajoWhite;
        button10.Dock = DockStyle.Fill;
        button10.Location = new Point(125, 44);
        button10.Name = "button10";
        button10.Size = new Size(116, 36);
        button10.TabIndex = 1;
        button10.Text = "Tag Remove";
        button10.UseVisualStyleBackColor = false;
        button10.Click += button10_Click;
        // 
        // textBox4
        // 
        textBox4.Location = new Point(125, 3);
        textBox4.Name = "textBox4";
        textBox4.Size = new Size(98, 25);
        textBox4.TabIndex = 3;
        textBox4.KeyDown += textBox4_KeyDown;
        // 
        // tableLayoutPanel5
        // 
        tableLayoutPanel5.ColumnCount = 2;
        tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel5.Controls.Add(button12, 0, 0);
        tableLayoutPanel5.Controls.Add(textBox3, 1, 0);
        tableLayoutPanel5.Location = new Point(746, 3);
        tableLayoutPanel5.Name = "tableLayoutPanel5";
        tableLayoutPanel5.RowCount = 1;
        tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tableLayoutPanel5.Size = new Size(200, 35);
        tableLayoutPanel5.TabIndex = 7;
        // 
        // button12
        // 
        button12.BackColor = Color.NavajoWhite;
        button12.Dock = DockStyle.Fill;
        button12.Location = new Point(3, 3);
        button12.Name = "button12";
        button12.Size = new Size(94, 29);
        button12.TabIndex = 0;
        button12.Text = "Find Tag";
        toolTip1.SetToolTip(button12, " Choose a specific tag. ");
        button12.UseVisualStyleBackColor = false;
        button12.Click += button12_Click;
        // 
        // textBox3
        // 
        textBox3.Dock = DockStyle.Fill;
        textBox3.Location = new Point(103, 3);
        textBox3.Name = "textBox3";
        textBox3.Size = new Size(94, 25);
        textBox3.TabIndex = 1;
        textBox3.KeyDown += textBox3_KeyDown;
        // 
        // tableLayoutPanel6
        // 
        tableLayoutPanel6.ColumnCount = 12;
        tableLayoutPanel1.SetColumnSpan(tableLayoutPanel6, 3);
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.801021f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.8892813f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.656066f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3.6513546f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.7738514f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.4782095f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.833922f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.360424f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.674911f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.20072f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.499306f));
        tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.801021f));
        tableLayoutPanel6.Controls.Add(button18, 11, 0);
        tableLayoutPanel6.Controls.Add(button1, 0, 0);
        tableLayoutPanel6.Controls.Add(button15, 1, 0);
        tableLayoutPanel6.Controls.Add(button19, 2, 0);
        tableLayoutPanel6.Controls.Add(textBox5, 8, 0);
        tableLayoutPanel6.Controls.Add(button16, 5, 0);
        tableLayoutPanel6.Controls.Add(button5, 4, 0);
        tableLayoutPanel6.Controls.Add(button17, 10, 0);
        tableLayoutPanel6.Controls.Add(checkBox1, 7, 0);
        tableLayoutPanel6.Controls.Add(button14, 9, 0);
        tableLayoutPanel6.Controls.Add(button13, 6, 0);
        tableLayoutPanel6.Controls.Add(textBox6, 3, 0);
        tableLayoutPanel6.Dock = DockStyle.Fill;
        tableLayoutPanel6.Location = new Point(3, 382);
        tableLayoutPanel6.Name = "tableLayoutPanel6";
        tableLayoutPanel6.RowCount = 1;
        tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel6.Size = new Size(987, 36);
        tableLayoutPanel6.TabIndex = 8;
        // 
        // button18
        // 
        button18.BackColor = Color.NavajoWhite;
        button18.Location = new Point(909, 3);
        button18.Name = "button18";
        button18.Size = new Size(65, 26);
        button18.TabIndex = 6;
        button18.Text = "Toggle";
        toolTip1.SetToolTip(button18, " Find tag above will focus on a specific file suffix (.txt). Use toggle to manage if that suffix should always be selected or not.");
        button18.UseVisualStyleBackColor = false;
        button18.Click += button18_Click;
        // 
        // button1
        // 
        button1.BackColor = Color.Khaki;
        button1.Dock = DockStyle.Fill;
        button1.Location = new Point(3, 3);
        button1.Name = "button1";
        button1.Size = new Size(71, 30);
        button1.TabIndex = 0;
        button1.Text = "Parent";
        toolTip1.SetToolTip(button1, " Move up one level in the tree.");
        button1.UseVisualStyleBackColor = false;
        button1.Click += button1_Click;
        // 
        // button15
        // 
        button15.BackColor = Color.Khaki;
        button15.Dock = DockStyle.Fill;
        button15.Location = new Point(80, 3);
        button15.Name = "button15";
        button15.Size = new Size(52, 30);
        button15.TabIndex = 3;
        button15.Text = "Child";
        toolTip1.SetToolTip(button15, " Move down one level in the tree.");
        button15.UseVisualStyleBackColor = false;
        button15.Click += button15_Click;
        // 
        // button19
        // 
        button19.Dock = DockStyle.Fill;
        button19.Location = new Point(138, 3);
        button19.Name = "button19";
        button19.Size = new Size(69, 30);
        button19.TabIndex = 9;
        button19.Text = "Count";
        toolTip1.SetToolTip(button19, " At the sibling level, go down or up by this number siblings.");
        button19.UseVisualStyleBackColor = true;
        button19.Click += button19_Click;
        // 
        // textBox5
        // 
        textBox5.Dock = DockStyle.Fill;
        textBox5.Location = new Point(540, 3);
        textBox5.Name = "textBox5";
        textBox5.Size = new Size(228, 25);
        textBox5.TabIndex = 1;
        toolTip1.SetToolTip(textBox5, " The name of the file or folder.");
        textBox5.TextChanged += textBox5_TextChanged;
        // 
        // button16
        // 
        button16.BackColor = Color.Khaki;
        button16.Dock = DockStyle.Fill;
        button16.Location = new Point(326, 3);
        button16.Name = "button16";
        button16.Size = new Size(58, 30);
        button16.TabIndex = 4;
        button16.Text = "Up";
        toolTip1.SetToolTip(button16, " At the sibling level, go up.");
        button16.UseVisualStyleBackColor = false;
        button16.Click += button16_Click;
        // 
        // button5
        // 
        button5.BackColor = Color.Khaki;
        button5.Dock = DockStyle.Fill;
        button5.Location = new Point(249, 3);
        button5.Name = "button5";
        button5.Size = new Size(71, 30);
        button5.TabIndex = 2;
        button5.Text = "Down";
        toolTip1.SetToolTip(button5, " At the sibling level, go down.");
        button5.UseVisualStyleBackColor = false;
        button5.Click += button5_Click;
        // 
        // button17
        // 
        button17.BackColor = Color.PapayaWhip;
        button17.Dock = DockStyle.Fill;
        button17.Location = new Point(855, 3);
        button17.Name = "button17";
        button17.Size = new Size(48, 30);
        button17.TabIndex = 5;
        button17.Text = "Stop";
        toolTip1.SetToolTip(button17, " Stop the search process.");
        button17.UseVisualStyleBackColor = false;
        button17.Click += button17_Click;
        // 
        // checkBox1
        // 
        checkBox1.AutoSize = true;
        checkBox1.BackColor = Color.PapayaWhip;
        checkBox1.Dock = DockStyle.Fill;
        checkBox1.Location = new Point(477, 3);
        checkBox1.Name = "checkBox1";
        checkBox1.Size = new Size(57, 30);
        checkBox1.TabIndex = 7;
        checkBox1.Text = "File";
        toolTip1.SetToolTip(checkBox1, " Find a file.");
        checkBox1.UseVisualStyleBackColor = false;
        // 
        // button14
        // 
        button14.BackColor = Color.PapayaWhip;
        button14.Dock = DockStyle.Fill;
        button14.Location = new Point(774, 3);
        button14.Margin = new Padding(3, 3, 10, 3);
        button14.Name = "button14";
        button14.Size = new Size(68, 30);
        button14.TabIndex = 2;
        button14.Text = "Next";
        toolTip1.SetToolTip(button14, " Click to go to the next match.");
        button14.UseVisualStyleBackColor = false;
        button14.Click += button14_Click;
        // 
        // button13
        // 
        button13.BackColor = Color.PapayaWhip;
        button13.Dock = DockStyle.Fill;
        button13.Location = new Point(390, 3);
        button13.Name = "button13";
        button13.Size = new Size(81, 30);
        button13.TabIndex = 0;
        button13.Text = "Name";
        toolTip1.SetToolTip(button13, " Search for a file (if file checkbox checked) or folder name.");
        button13.UseVisualStyleBackColor = false;
        button13.Click += button13_Click;
        // 
        // textBox6
        // 
        textBox6.Location = new Point(213, 3);
        textBox6.Name = "textBox6";
        textBox6.Size = new Size(25, 25);
        textBox6.TabIndex = 8;
        textBox6.TextChanged += textBox6_TextChanged;
        // 
        // tableLayoutPanel7
        // 
        tableLayoutPanel7.ColumnCount = 7;
        tableLayoutPanel1.SetColumnSpan(tableLayoutPanel7, 2);
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.92126f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.228348f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.188976f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.3307085f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.523665f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.438391f));
        tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.987978f));
        tableLayoutPanel7.Controls.Add(button6, 4, 0);
        tableLayoutPanel7.Controls.Add(button2, 5, 0);
        tableLayoutPanel7.Controls.Add(button20, 6, 0);
        tableLayoutPanel7.Controls.Add(button21, 3, 0);
        tableLayoutPanel7.Controls.Add(textBox2, 0, 0);
        tableLayoutPanel7.Controls.Add(label2, 0, 1);
        tableLayoutPanel7.Dock = DockStyle.Fill;
        tableLayoutPanel7.Location = new Point(3, 453);
        tableLayoutPanel7.Name = "tableLayoutPanel7";
        tableLayoutPanel7.RowCount = 2;
        tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
        tableLayoutPanel7.Size = new Size(737, 54);
        tableLayoutPanel7.TabIndex = 9;
        // 
        // button6
        // 
        button6.BackColor = Color.Khaki;
        button6.Dock = DockStyle.Fill;
        button6.Location = new Point(487, 3);
        button6.Name = "button6";
        button6.Size = new Size(94, 32);
        button6.TabIndex = 3;
        button6.Text = "Previous";
        button6.UseVisualStyleBackColor = false;
        button6.Click += button6_Click;
        // 
        // button2
        // 
        button2.BackColor = SystemColors.ActiveCaption;
        button2.Dock = DockStyle.Fill;
        button2.Location = new Point(587, 3);
        button2.Name = "button2";
        button2.Size = new Size(63, 32);
        button2.TabIndex = 1;
        button2.Text = "OK";
        button2.UseVisualStyleBackColor = false;
        button2.Visible = false;
        button2.Click += button2_Click;
        // 
        // button20
        // 
        button20.Dock = DockStyle.Fill;
        button20.Location = new Point(656, 3);
        button20.Name = "button20";
        button20.Size = new Size(78, 32);
        button20.TabIndex = 4;
        button20.Text = "Help";
        button20.UseVisualStyleBackColor = true;
        button20.Click += button20_Click;
        // 
        // button21
        // 
        button21.Dock = DockStyle.Fill;
        button21.Location = new Point(381, 3);
        button21.Name = "button21";
        button21.Size = new Size(100, 32);
        button21.TabIndex = 5;
        button21.Text = "Collapse";
        button21.UseVisualStyleBackColor = true;
        button21.Click += button21_Click;
        // 
        // textBox2
        // 
        tableLayoutPanel7.SetColumnSpan(textBox2, 2);
        textBox2.Dock = DockStyle.Fill;
        textBox2.Location = new Point(3, 3);
        textBox2.Name = "textBox2";
        textBox2.Size = new Size(312, 25);
        textBox2.TabIndex = 2;
        textBox2.TextChanged += textBox2_TextChanged;
        // 
        // label2
        // 
        label2.AutoSize = true;
        tableLayoutPanel7.SetColumnSpan(label2, 5);
        label2.Dock = DockStyle.Fill;
        label2.Font = new Font("Segoe UI", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(3, 38);
        label2.Name = "label2";
        label2.Size = new Size(578, 16);
        label2.TabIndex = 6;
        label2.Text = "Normally the filename here, if creating folder, enter folder name here";
        // 
        // Form1
        // 
        AutoScaleDimensions = new SizeF(7F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(993, 510);
        Controls.Add(tableLayoutPanel1);
        Name = "Form1";
        Text = "Speech Friendly File Dialogue V8.1";
        Load += Form1_Load;
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        tableLayoutPanel3.ResumeLayout(false);
        tableLayoutPanel4.ResumeLayout(false);
        tableLayoutPanel4.PerformLayout();
        tableLayoutPanel5.ResumeLayout(false);
        tableLayoutPanel5.PerformLayout();
        tableLayoutPanel6.ResumeLayout(false);
        tableLayoutPanel6.PerformLayout();
        tableLayoutPanel7.ResumeLayout(false);
        tableLayoutPanel7.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
