namespace SFFD_DLL;

partial class Messages
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private Label label2;
    private Button button1;
    private Button button2;
    private Button button3;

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
        tableLayoutPanel1 = new TableLayoutPanel();
        label1 = new Label();
        label2 = new Label();
        button1 = new Button();
        button2 = new Button();
        button3 = new Button();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 3;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
        tableLayoutPanel1.Controls.Add(label1, 0, 0);
        tableLayoutPanel1.Controls.Add(label2, 0, 1);
        tableLayoutPanel1.Controls.Add(button1, 0, 2);
        tableLayoutPanel1.Controls.Add(button2, 1, 2);
        tableLayoutPanel1.Controls.Add(button3, 2, 2);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
        tableLayoutPanel1.TabIndex = 0;
        // 
        // label1
        // 
        tableLayoutPanel1.SetColumnSpan(label1, 3);
        label1.Dock = DockStyle.Fill;
        label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.Name = "label1";
        label1.TabIndex = 0;
        // 
        // label2
        // 
        tableLayoutPanel1.SetColumnSpan(label2, 3);
        label2.Dock = DockStyle.Fill;
        label2.Name = "label2";
        label2.TabIndex = 1;
        // 
        // button1
        // 
        button1.Dock = DockStyle.Fill;
        button1.Name = "button1";
        button1.TabIndex = 2;
        button1.Text = "OK";
        button1.UseVisualStyleBackColor = true;
        button1.Click += button1_Click;
        // 
        // button2
        // 
        button2.Dock = DockStyle.Fill;
        button2.Name = "button2";
        button2.TabIndex = 3;
        button2.Text = "No";
        button2.UseVisualStyleBackColor = true;
        button2.Click += button2_Click;
        // 
        // button3
        // 
        button3.Dock = DockStyle.Fill;
        button3.Name = "button3";
        button3.TabIndex = 4;
        button3.Text = "Cancel";
        button3.UseVisualStyleBackColor = true;
        button3.Click += button3_Click;
        // 
        // Messages
        // 
        AutoScaleDimensions = new SizeF(7F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(420, 200);
        Controls.Add(tableLayoutPanel1);
        Name = "Messages";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Messages";
        Load += Messages_Load;
        FormClosed += Messages_FormClosed;
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
