namespace MyEditor;

public partial class Form1
{
    /// <summary>
    /// Continues InitializeComponentPart2: the Speak, Tools, Save As, Search and Markdown pages.
    /// It places Part4's Markdown buttons and ends where Part4 resumes, inside the button91 block.
    /// </summary>
    private void InitializeComponentPart3()
    {
        // 
        // tabPage11
        // 
        tabPage11.Controls.Add(tableLayoutPanel14);
        tabPage11.Location = new System.Drawing.Point(4, 24);
        tabPage11.Name = "tabPage11";
        tabPage11.Size = new System.Drawing.Size(1049, 249);
        tabPage11.TabIndex = 10;
        tabPage11.Text = "Speak";
        tabPage11.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel14
        // 
        tableLayoutPanel14.ColumnCount = 6;
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel14.Controls.Add(button57, 5, 1);
        tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel14.Name = "tableLayoutPanel14";
        tableLayoutPanel14.RowCount = 2;
        tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel14.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel14.TabIndex = 48;
        // 
        // button5
        // 
        button5.Dock = System.Windows.Forms.DockStyle.Fill;
        button5.Name = "button5";
        button5.TabIndex = 0;
        button5.Text = "button5";
        button5.UseVisualStyleBackColor = true;
        // 
        // button111
        // 
        button111.Dock = System.Windows.Forms.DockStyle.Fill;
        button111.Name = "button111";
        button111.TabIndex = 1;
        button111.Text = "button111";
        button111.UseVisualStyleBackColor = true;
        // 
        // button6
        // 
        button6.Dock = System.Windows.Forms.DockStyle.Fill;
        button6.Name = "button6";
        button6.TabIndex = 2;
        button6.Text = "button6";
        button6.UseVisualStyleBackColor = true;
        // 
        // button57
        // 
        button57.Dock = System.Windows.Forms.DockStyle.Fill;
        button57.Name = "button57";
        button57.TabIndex = 6;
        button57.Text = "Done";
        toolTip1.SetToolTip(button57, "Closes the tab page and returns to the editor");
        button57.UseVisualStyleBackColor = true;
        button57.Click += button57_Click;
        // 
        // button100
        // 
        button100.Dock = System.Windows.Forms.DockStyle.Fill;
        button100.Name = "button100";
        button100.TabIndex = 3;
        button100.Text = "button100";
        button100.UseVisualStyleBackColor = true;
        // 
        // button101
        // 
        button101.Dock = System.Windows.Forms.DockStyle.Fill;
        button101.Name = "button101";
        button101.TabIndex = 4;
        button101.Text = "button101";
        button101.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        label1.AutoSize = true;
        tableLayoutPanel14.SetColumnSpan(label1, 5);
        label1.Dock = System.Windows.Forms.DockStyle.Fill;
        label1.Name = "label1";
        label1.TabIndex = 5;
        label1.Text = "label1";
        // 
        // tabPage12
        // 
        tabPage12.Controls.Add(tableLayoutPanel15);
        tabPage12.Location = new System.Drawing.Point(4, 24);
        tabPage12.Name = "tabPage12";
        tabPage12.Size = new System.Drawing.Size(1049, 249);
        tabPage12.TabIndex = 11;
        tabPage12.Text = "Tools";
        tabPage12.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel15
        // 
        tableLayoutPanel15.ColumnCount = 6;
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel15.Controls.Add(textBox2, 2, 0);
        tableLayoutPanel15.Controls.Add(button58, 5, 1);
        tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel15.Name = "tableLayoutPanel15";
        tableLayoutPanel15.RowCount = 2;
        tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel15.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel15.TabIndex = 49;
        // 
        // button110
        // 
        button110.Dock = System.Windows.Forms.DockStyle.Fill;
        button110.Name = "button110";
        button110.TabIndex = 0;
        button110.Text = "button110";
        button110.UseVisualStyleBackColor = true;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Dock = System.Windows.Forms.DockStyle.Fill;
        label5.Name = "label5";
        label5.TabIndex = 1;
        label5.Text = "label5";
        // 
        // textBox2
        // 
        textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox2.Name = "textBox2";
        textBox2.TabIndex = 2;
        // 
        // button58
        // 
        button58.Dock = System.Windows.Forms.DockStyle.Fill;
        button58.Name = "button58";
        button58.TabIndex = 10;
        button58.Text = "Done";
        toolTip1.SetToolTip(button58, "Closes the tab page and returns to the editor");
        button58.UseVisualStyleBackColor = true;
        button58.Click += button58_Click;
        // 
        // button107
        // 
        button107.Dock = System.Windows.Forms.DockStyle.Fill;
        button107.Name = "button107";
        button107.TabIndex = 3;
        button107.Text = "button107";
        button107.UseVisualStyleBackColor = true;
        // 
        // button109
        // 
        button109.Dock = System.Windows.Forms.DockStyle.Fill;
        button109.Name = "button109";
        button109.TabIndex = 4;
        button109.Text = "button109";
        button109.UseVisualStyleBackColor = true;
        // 
        // button103
        // 
        button103.Dock = System.Windows.Forms.DockStyle.Fill;
        button103.Name = "button103";
        button103.TabIndex = 5;
        button103.Text = "button103";
        button103.UseVisualStyleBackColor = true;
        // 
        // button108
        // 
        button108.Dock = System.Windows.Forms.DockStyle.Fill;
        button108.Name = "button108";
        button108.TabIndex = 6;
        button108.Text = "button108";
        button108.UseVisualStyleBackColor = true;
        // 
        // button104
        // 
        button104.Dock = System.Windows.Forms.DockStyle.Fill;
        button104.Name = "button104";
        button104.TabIndex = 7;
        button104.Text = "button104";
        button104.UseVisualStyleBackColor = true;
        // 
        // button105
        // 
        button105.Dock = System.Windows.Forms.DockStyle.Fill;
        button105.Name = "button105";
        button105.TabIndex = 8;
        button105.Text = "button105";
        button105.UseVisualStyleBackColor = true;
        // 
        // button106
        // 
        button106.Dock = System.Windows.Forms.DockStyle.Fill;
        button106.Name = "button106";
        button106.TabIndex = 9;
        button106.Text = "button106";
        button106.UseVisualStyleBackColor = true;
        // 
        // tabPage13
        // 
        tabPage13.Controls.Add(tableLayoutPanel2);
        tabPage13.Location = new System.Drawing.Point(4, 24);
        tabPage13.Name = "tabPage13";
        tabPage13.Size = new System.Drawing.Size(1049, 249);
        tabPage13.TabIndex = 12;
        tabPage13.Text = "Save As";
        tabPage13.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.ColumnCount = 6;
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel2.Controls.Add(button17, 2, 1);
        tableLayoutPanel2.Controls.Add(button12, 1, 1);
        tableLayoutPanel2.Controls.Add(button118, 0, 0);
        tableLayoutPanel2.Controls.Add(button119, 1, 0);
        tableLayoutPanel2.Controls.Add(button123, 5, 0);
        tableLayoutPanel2.Controls.Add(button120, 5, 2);
        tableLayoutPanel2.Controls.Add(button121, 5, 1);
        tableLayoutPanel2.Controls.Add(button61, 4, 0);
        tableLayoutPanel2.Controls.Add(button70, 3, 0);
        tableLayoutPanel2.Controls.Add(listBox5, 3, 1);
        tableLayoutPanel2.Controls.Add(button122, 0, 1);
        tableLayoutPanel2.Controls.Add(button69, 2, 0);
        tableLayoutPanel2.Controls.Add(tableLayoutPanel19, 0, 2);
        tableLayoutPanel2.Controls.Add(button18, 4, 1);
        tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 3;
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel2.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel2.TabIndex = 50;
        // 
        // button17
        // 
        button17.Dock = System.Windows.Forms.DockStyle.Fill;
        button17.Name = "button17";
        button17.TabIndex = 8;
        button17.Text = "From List";
        button17.UseVisualStyleBackColor = true;
        button17.Click += button17_Click;
        // 
        // button12
        // 
        button12.Dock = System.Windows.Forms.DockStyle.Fill;
        button12.Name = "button12";
        button12.TabIndex = 7;
        button12.Text = ".cs";
        button12.UseVisualStyleBackColor = true;
        button12.Click += button12_Click;
        // 
        // button118
        // 
        button118.Dock = System.Windows.Forms.DockStyle.Fill;
        button118.Name = "button118";
        button118.TabIndex = 0;
        button118.Text = ".txt";
        button118.UseVisualStyleBackColor = true;
        button118.Click += button118_Click;
        // 
        // button119
        // 
        button119.Dock = System.Windows.Forms.DockStyle.Fill;
        button119.Name = "button119";
        button119.TabIndex = 1;
        button119.Text = ".rtf";
        button119.UseVisualStyleBackColor = true;
        button119.Click += button119_Click;
        // 
        // button123
        // 
        button123.Dock = System.Windows.Forms.DockStyle.Fill;
        button123.Name = "button123";
        button123.TabIndex = 5;
        button123.Text = ".xml";
        button123.UseVisualStyleBackColor = true;
        button123.Click += button123_Click;
        // 
        // button120
        // 
        button120.Dock = System.Windows.Forms.DockStyle.Fill;
        button120.Name = "button120";
        button120.TabIndex = 14;
        button120.Text = "Done";
        toolTip1.SetToolTip(button120, "Closes the tab page and returns to the editor");
        button120.UseVisualStyleBackColor = true;
        button120.Click += button120_Click;
        // 
        // button121
        // 
        button121.Dock = System.Windows.Forms.DockStyle.Fill;
        button121.Name = "button121";
        button121.TabIndex = 13;
        button121.Text = "Save";
        button121.UseVisualStyleBackColor = true;
        button121.Click += button121_Click;
        // 
        // button61
        // 
        button61.Dock = System.Windows.Forms.DockStyle.Fill;
        button61.Name = "button61";
        button61.TabIndex = 4;
        button61.Text = ".json";
        button61.UseVisualStyleBackColor = true;
        button61.Click += button61_Click_1;
        // 
        // button70
        // 
        button70.Dock = System.Windows.Forms.DockStyle.Fill;
        button70.Name = "button70";
        button70.TabIndex = 3;
        button70.Text = ".html";
        button70.UseVisualStyleBackColor = true;
        button70.Click += button70_Click;
        // 
        // listBox5
        // 
        listBox5.Dock = System.Windows.Forms.DockStyle.Fill;
        listBox5.FormattingEnabled = true;
        listBox5.Items.AddRange(new object[] {
        "JavaScript",
        "SQL",
        "css",
        "ini",
        "java",
        "cpp",
        "c",
        "ps1",
        "bat",
        "yaml",
        "csv",
        "log"});
        listBox5.Name = "listBox5";
        tableLayoutPanel2.SetRowSpan(listBox5, 2);
        listBox5.TabIndex = 9;
        listBox5.SelectedIndexChanged += listBox5_SelectedIndexChanged;
        listBox5.Click += listBox5_Click;
        // 
        // button122
        // 
        button122.Dock = System.Windows.Forms.DockStyle.Fill;
        button122.Name = "button122";
        button122.TabIndex = 6;
        button122.Text = ".py";
        button122.UseVisualStyleBackColor = true;
        button122.Click += button122_Click;
        // 
        // button69
        // 
        button69.Dock = System.Windows.Forms.DockStyle.Fill;
        button69.Name = "button69";
        button69.TabIndex = 2;
        button69.Text = ".md";
        button69.UseVisualStyleBackColor = true;
        button69.Click += button69_Click;
        // 
        // tableLayoutPanel19
        // 
        tableLayoutPanel19.ColumnCount = 2;
        tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel19.Controls.Add(textBox3, 1, 0);
        tableLayoutPanel19.Controls.Add(textBox7, 0, 0);
        tableLayoutPanel2.SetColumnSpan(tableLayoutPanel19, 3);
        tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel19.Name = "tableLayoutPanel19";
        tableLayoutPanel19.RowCount = 1;
        tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel19.TabIndex = 12;
        // 
        // textBox3
        // 
        textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox3.Name = "textBox3";
        textBox3.TabIndex = 1;
        textBox3.TextChanged += textBox3_TextChanged;
        // 
        // textBox7
        // 
        textBox7.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox7.Name = "textBox7";
        textBox7.TabIndex = 0;
        // 
        // button18
        // 
        button18.Dock = System.Windows.Forms.DockStyle.Fill;
        button18.Name = "button18";
        button18.TabIndex = 10;
        button18.Text = "Use Type";
        button18.UseVisualStyleBackColor = true;
        button18.Click += button18_Click;
        // 
        // tabPage14
        // 
        tabPage14.Controls.Add(tableLayoutPanel3);
        tabPage14.Location = new System.Drawing.Point(4, 24);
        tabPage14.Name = "tabPage14";
        tabPage14.Size = new System.Drawing.Size(1049, 249);
        tabPage14.TabIndex = 13;
        tabPage14.Text = "Search";
        tabPage14.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel3
        // 
        tableLayoutPanel3.ColumnCount = 6;
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel3.Controls.Add(button65, 4, 0);
        tableLayoutPanel3.Controls.Add(button66, 5, 2);
        tableLayoutPanel3.Controls.Add(textBox8, 0, 0);
        tableLayoutPanel3.Controls.Add(button67, 2, 0);
        tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 1);
        tableLayoutPanel3.Controls.Add(textBox13, 3, 1);
        tableLayoutPanel3.Controls.Add(button10, 2, 1);
        tableLayoutPanel3.Controls.Add(button68, 3, 0);
        tableLayoutPanel3.Controls.Add(textBox12, 0, 2);
        tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 3;
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
        tableLayoutPanel3.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel3.TabIndex = 51;
        // 
        // button65
        // 
        button65.Dock = System.Windows.Forms.DockStyle.Fill;
        button65.Name = "button65";
        button65.TabIndex = 3;
        button65.Text = "Clear";
        button65.UseVisualStyleBackColor = true;
        button65.Click += button65_Click;
        // 
        // button66
        // 
        button66.Dock = System.Windows.Forms.DockStyle.Fill;
        button66.Name = "button66";
        button66.TabIndex = 12;
        button66.Text = "Done";
        toolTip1.SetToolTip(button66, "Closes the tab page and returns to the editor");
        button66.UseVisualStyleBackColor = true;
        button66.Click += button66_Click;
        // 
        // textBox8
        // 
        tableLayoutPanel3.SetColumnSpan(textBox8, 2);
        textBox8.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox8.Name = "textBox8";
        textBox8.TabIndex = 0;
        // 
        // button67
        // 
        button67.Dock = System.Windows.Forms.DockStyle.Fill;
        button67.Name = "button67";
        button67.TabIndex = 1;
        button67.Text = "Find";
        button67.UseVisualStyleBackColor = true;
        button67.Click += button67_Click;
        // 
        // tableLayoutPanel4
        // 
        tableLayoutPanel4.ColumnCount = 2;
        tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel4.Controls.Add(checkBox1, 0, 0);
        tableLayoutPanel4.Controls.Add(checkBox2, 1, 0);
        tableLayoutPanel3.SetColumnSpan(tableLayoutPanel4, 2);
        tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 1;
        tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel4.TabIndex = 4;
        // 
        // checkBox1
        // 
        checkBox1.AutoSize = true;
        checkBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        checkBox1.Name = "checkBox1";
        checkBox1.TabIndex = 0;
        checkBox1.Text = "Match Case";
        checkBox1.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        checkBox2.AutoSize = true;
        checkBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        checkBox2.Name = "checkBox2";
        checkBox2.TabIndex = 1;
        checkBox2.Text = "Whole Word";
        checkBox2.UseVisualStyleBackColor = true;
        // 
        // textBox13
        // 
        textBox13.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox13.Name = "textBox13";
        textBox13.TabIndex = 6;
        textBox13.TextChanged += textBox13_TextChanged;
        // 
        // button10
        // 
        button10.Dock = System.Windows.Forms.DockStyle.Fill;
        button10.Name = "button10";
        button10.TabIndex = 5;
        button10.Text = "Go To Line";
        button10.UseVisualStyleBackColor = true;
        button10.Click += button10_Click;
        // 
        // button68
        // 
        button68.Dock = System.Windows.Forms.DockStyle.Fill;
        button68.Name = "button68";
        button68.TabIndex = 2;
        button68.Text = "Find Next";
        button68.UseVisualStyleBackColor = true;
        button68.Click += button68_Click;
        // 
        // button62
        // 
        button62.Dock = System.Windows.Forms.DockStyle.Fill;
        button62.Name = "button62";
        button62.TabIndex = 8;
        button62.Text = "button62";
        button62.UseVisualStyleBackColor = true;
        // 
        // textBox12
        // 
        tableLayoutPanel3.SetColumnSpan(textBox12, 2);
        textBox12.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox12.Name = "textBox12";
        textBox12.TabIndex = 7;
        // 
        // button74
        // 
        button74.Dock = System.Windows.Forms.DockStyle.Fill;
        button74.Name = "button74";
        button74.TabIndex = 9;
        button74.Text = "button74";
        button74.UseVisualStyleBackColor = true;
        // 
        // button75
        // 
        button75.Dock = System.Windows.Forms.DockStyle.Fill;
        button75.Name = "button75";
        button75.TabIndex = 10;
        button75.Text = "button75";
        button75.UseVisualStyleBackColor = true;
        // 
        // tabPage15
        // 
        tabPage15.Controls.Add(tableLayoutPanel20);
        tabPage15.Location = new System.Drawing.Point(4, 24);
        tabPage15.Name = "tabPage15";
        tabPage15.Size = new System.Drawing.Size(1049, 249);
        tabPage15.TabIndex = 14;
        tabPage15.Text = "Markdown";
        tabPage15.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel20
        // 
        tableLayoutPanel20.ColumnCount = 6;
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66666F));
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.666668F));
        tableLayoutPanel20.Controls.Add(button142, 5, 0);
        tableLayoutPanel20.Controls.Add(button133, 4, 0);
        tableLayoutPanel20.Controls.Add(button129, 3, 0);
        tableLayoutPanel20.Controls.Add(button91, 1, 4);
        tableLayoutPanel20.Controls.Add(button113, 1, 6);
        tableLayoutPanel20.Controls.Add(button102, 1, 5);
        tableLayoutPanel20.Controls.Add(button126, 2, 3);
        tableLayoutPanel20.Controls.Add(button127, 2, 4);
        tableLayoutPanel20.Controls.Add(button128, 2, 5);
        tableLayoutPanel20.Controls.Add(button130, 3, 1);
        tableLayoutPanel20.Controls.Add(button132, 3, 4);
        tableLayoutPanel20.Controls.Add(button131, 3, 3);
        tableLayoutPanel20.Controls.Add(button134, 4, 1);
        tableLayoutPanel20.Controls.Add(button135, 4, 2);
        tableLayoutPanel20.Controls.Add(button136, 4, 3);
        tableLayoutPanel20.Controls.Add(button137, 4, 4);
        tableLayoutPanel20.Controls.Add(button138, 3, 6);
        tableLayoutPanel20.Controls.Add(button139, 4, 6);
        tableLayoutPanel20.Controls.Add(button115, 2, 2);
        tableLayoutPanel20.Controls.Add(button124, 2, 0);
        tableLayoutPanel20.Controls.Add(button114, 2, 1);
        tableLayoutPanel20.Controls.Add(button141, 2, 6);
        tableLayoutPanel20.Controls.Add(button140, 5, 7);
        tableLayoutPanel20.Controls.Add(button125, 5, 1);
        tableLayoutPanel20.Controls.Add(button144, 5, 2);
        tableLayoutPanel20.Controls.Add(button143, 5, 4);
        tableLayoutPanel20.Controls.Add(label6, 3, 5);
        tableLayoutPanel20.Controls.Add(textBox14, 4, 5);
        tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        tableLayoutPanel20.Name = "tableLayoutPanel20";
        tableLayoutPanel20.RowCount = 8;
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        tableLayoutPanel20.Size = new System.Drawing.Size(1049, 249);
        tableLayoutPanel20.TabIndex = 52;
        // 
        // button142
        // 
        button142.Dock = System.Windows.Forms.DockStyle.Fill;
        button142.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button142.Name = "button142";
        button142.TabIndex = 38;
        button142.Text = "Markdown Viewer";
        button142.UseVisualStyleBackColor = true;
        button142.Click += button142_Click;
        // 
        // button133
        // 
        button133.Dock = System.Windows.Forms.DockStyle.Fill;
        button133.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button133.Name = "button133";
        button133.TabIndex = 24;
        button133.Text = "Footnote";
        button133.UseVisualStyleBackColor = true;
        button133.Click += button133_Click;
        // 
        // button129
        // 
        button129.Dock = System.Windows.Forms.DockStyle.Fill;
        button129.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button129.Name = "button129";
        button129.TabIndex = 20;
        button129.Text = "Code";
        button129.UseVisualStyleBackColor = true;
        button129.Click += button129_Click;
        // 
        // button82
        // 
        button82.Dock = System.Windows.Forms.DockStyle.Fill;
        button82.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button82.Name = "button82";
        button82.TabIndex = 6;
        button82.Text = "button82";
        button82.UseVisualStyleBackColor = true;
        // 
        // button76
        // 
        button76.Dock = System.Windows.Forms.DockStyle.Fill;
        button76.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button76.Name = "button76";
        button76.TabIndex = 0;
        button76.Text = "button76";
        button76.UseVisualStyleBackColor = true;
        // 
        // button77
        // 
        button77.Dock = System.Windows.Forms.DockStyle.Fill;
        button77.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button77.Name = "button77";
        button77.TabIndex = 1;
        button77.Text = "button77";
        button77.UseVisualStyleBackColor = true;
        // 
        // button78
        // 
        button78.Dock = System.Windows.Forms.DockStyle.Fill;
        button78.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button78.Name = "button78";
        button78.TabIndex = 2;
        button78.Text = "button78";
        button78.UseVisualStyleBackColor = true;
        // 
        // button79
        // 
        button79.Dock = System.Windows.Forms.DockStyle.Fill;
        button79.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button79.Name = "button79";
        button79.TabIndex = 3;
        button79.Text = "button79";
        button79.UseVisualStyleBackColor = true;
        // 
        // button80
        // 
        button80.Dock = System.Windows.Forms.DockStyle.Fill;
        button80.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button80.Name = "button80";
        button80.TabIndex = 4;
        button80.Text = "button80";
        button80.UseVisualStyleBackColor = true;
        // 
        // button81
        // 
        button81.Dock = System.Windows.Forms.DockStyle.Fill;
        button81.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button81.Name = "button81";
        button81.TabIndex = 5;
        button81.Text = "button81";
        button81.UseVisualStyleBackColor = true;
        // 
        // button83
        // 
        button83.Dock = System.Windows.Forms.DockStyle.Fill;
        button83.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button83.Name = "button83";
        button83.TabIndex = 7;
        button83.Text = "button83";
        button83.UseVisualStyleBackColor = true;
        // 
        // button84
        // 
        button84.Dock = System.Windows.Forms.DockStyle.Fill;
        button84.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button84.Name = "button84";
        button84.TabIndex = 8;
        button84.Text = "button84";
        button84.UseVisualStyleBackColor = true;
        // 
        // button85
        // 
        button85.Dock = System.Windows.Forms.DockStyle.Fill;
        button85.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
        button85.Name = "button85";
        button85.TabIndex = 9;
        button85.Text = "button85";
        button85.UseVisualStyleBackColor = true;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Dock = System.Windows.Forms.DockStyle.Fill;
        label6.Name = "label6";
        label6.TabIndex = 39;
        label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        label6.Visible = false;
        // 
        // textBox14
        // 
        textBox14.Dock = System.Windows.Forms.DockStyle.Fill;
        textBox14.Name = "textBox14";
        textBox14.TabIndex = 40;
        textBox14.Visible = false;
        textBox14.TextChanged += textBox14_TextChanged;
        // 
        // button91
        // 
        button91.Dock = System.Windows.Forms.DockStyle.Fill;
    }
}
