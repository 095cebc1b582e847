/*
 * Builds the main editor window. It holds the editing, formatting and settings state, declares
 * Win32 calls and message codes for finding other windows and reading their text or selection, and
 * lists the designer controls. The constructor creates the designer controls, a TabManager over
 * tabControl1 and a go-to-line timer. It then restores the tabs saved in an application-data XML
 * file, or puts a fresh editor in each of the two designer pages. Next it points Editor and
 * _Current at the first tab's editor, the box that members such as last_character_nl read. Only
 * then does it set the version and title, run setUp, Hide_pages and SetSettingsView(0), and start
 * an update check that it does not wait for.
 */
using System.Buffers;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using AngleSharp.Common;
using Microsoft.Win32;
using RtfPipe.Model;
using RtfPipe.Tokens;
using static MyEditor.TabInfo;
using static System.Windows.Forms.LinkLabel;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace MyEditor
{
    public partial class Form1 : Form
    {
        private bool _lockCurrentTextBox = false;

        /// <summary>
        /// Starts as null, so any code that reads it has to handle null until something assigns a
        /// box.
        /// </summary>
        public RichTextBox _lockedTarget = null;
        /// <summary>
        /// Assigned in the constructor only after InitializeComponent returns, so a designer event
        /// handler that fires while the controls are being built still sees null here.
        /// </summary>
        internal TabManager _tabManager=null;
        internal bool fileStatic;


        /// <summary>
        /// The flag is kept beside the baseline size because a float field starts at zero, and zero
        /// cannot tell "not captured yet" from a real size. Read _baselineMenuFontSize only once
        /// this flag is true.
        /// </summary>
        private bool _baselineCaptured = false;
        private float _baselineMenuFontSize;




        internal CheckVersion checkVersion { get; private set; }
        /// <summary>
        /// Filled once in the constructor from the assembly version and only readable from outside,
        /// since the setter is private.
        /// </summary>
        public string Ver { get; private set; }
        public bool HTML { get; private set; }
        public lastCommand last_c { get; private set; }
        public bool Move_down { get; private set; }
        public bool Check_list { get; private set; }
        public int Tab_choice { get; private set; }
        public RichTextBox Current_T { get; private set; }
        public string Last_command { get; private set; }

        private CurrentFont_ cf { get; set; }
        /// <summary>
        /// Set in the constructor to a fixed prefix that ends with a label and two spaces; the
        /// window title starts as exactly this text, with nothing after the label.
        /// </summary>
        public string U4D_title { get; private set; }

        public int initialContentsLength { get; private set; }
        public string initial_contents { get; private set; }
        public string csfn { get; private set; }
        public object Current2 { get; private set; }
        public bool something_written { get; private set; }
        public int Active_page { get; private set; }
        public bool something_written1 { get; private set; }


        public bool something_written2 { get; private set; }
        public int initialContentsLength1 { get; private set; }
        public object initial_contents1 { get; private set; }
        public string savePath { get; private set; }

        public bool autoBulleting { get; private set; }
        public bool autoNumbering { get; private set; }

        private bool autoSave;

        /// <summary>
        /// Hidden keeps the designer from writing this public settable property into the generated
        /// form code, so its value is only set at run time.
        /// </summary>
        [DesignerSerializationVisibility(
     DesignerSerializationVisibility.Hidden)]
        public bool Ignore { get; set; }
        /// <summary>
        /// The RichTextBox inside the current tab's gutter editor. The constructor sets it right
        /// after Editor, and last_character_nl dereferences it with no null check, so reading that
        /// property before the constructor reaches that point throws NullReferenceException.
        /// </summary>
        public RichTextBox _Current;
        public int indentationLevel { get; private set; }

        public bool Ignore1 { get; private set; }
        public bool indentationSet { get; private set; }
        public bool Transparent { get; private set; }
        public bool highContrast { get; private set; }
        public bool Visual { get; private set; }
        public double original_opacity { get; private set; }
        public bool VI { get; private set; }

        private int textbox_percentage;

        public int Font_size { get; private set; }
        public Font Current_Font { get; private set; }
        public bool HC { get; private set; }
        public bool Custom_colors { get; private set; }
        public string menu_font { get; private set; }
        public float menu_size { get; private set; }
        private int _lastSearchPos;
        private bool _lastCase;
        private bool _lastWhole;

        /// <summary>
        /// Both encodings start as null, so code that reads them has to handle a box whose file
        /// encoding was never recorded.
        /// </summary>
        private Encoding currentFileEncoding_Box1;
        private Encoding currentFileEncoding_Box2;

        /// <summary>
        /// The gutter wrapper of the selected tab at start-up; its Editor property is the same
        /// RichTextBox stored in _Current, so the two fields describe one editor and are set
        /// together.
        /// </summary>
        private RichTextBoxWithGutter Editor;

        public Font f1_settings { get; private set; }
        public Font f2_settings { get; private set; }
        public string f1_Name { get; private set; }
        public string f2_Name { get; private set; }
        public float f2_Size { get; private set; }
        private float f1_Size;
        public int my_theme;
        public string f1f_color { get; private set; }
        public string f2f_color { get; private set; }
        public string f1b_color { get; private set; }
        public string f2b_color { get; private set; }
        public int start_menu_height { get; private set; }
        public float t_f_size { get; private set; }
        public string t_f_name { get; private set; }
        public string t_bg_color { get; private set; }
        public string menu_color { get; private set; }
        public bool useWidth { get; private set; }
        public int textWidth { get; private set; }
        public bool camel { get; private set; }
        public bool pascal { get; private set; }
        public bool snake { get; private set; }
        // The text a case conversion takes (the selection, else all) ends with a line break it keeps.
        public bool last_character_nl => (_Current.SelectionLength > 0 ? _Current.SelectedText : _Current.Text).EndsWith("\n");
        public string File_suffix { get; private set; }
        public bool fileNameKnown { get; private set; }
        public string MM_return { get; private set; }
        public bool file_save_as { get; private set; }
        public string box1_font { get; private set; }
        public float box1_font_size { get; private set; }
        public string box2_font { get; private set; }
        public float box2_font_size { get; private set; }
        public bool More_left { get; private set; }
        public int Delay_speed { get; private set; }
        public int Total_Count { get; private set; }
        public string sfn { get; private set; }
        public int lv { get; private set; }


        private bool _awaitingFilename = false;



        private Font MenuFont;
        private bool _dictionaryLoaded = false;
        private bool First_list = false;

        /// <summary>
        /// Win32 window message codes sent through SendMessage. The EM_ codes are meant for edit
        /// and rich-edit controls, so a window of another class does not act on them.
        /// </summary>
        const uint WM_GETTEXT = 0x000D;
        /// <summary>
        /// Returns the text length in characters without the terminating null, so a buffer for a
        /// following WM_GETTEXT needs that length plus one. For example, a 10-character text needs
        /// a capacity of 11.
        /// </summary>
        const uint WM_GETTEXTLENGTH = 0x000E;
        /// <summary>
        /// Packs the selection into the return value, with the start in the low word and the end in
        /// the high word. For example, a selection from 5 to 12 comes back as 12 * 65536 + 5 =
        /// 786437. Positions past 65535 do not fit in a word.
        /// </summary>
        const uint EM_GETSEL = 0xB0;
        /// <summary>
        /// The extended form writes the selection into a CHARRANGE structure that lParam points to.
        /// That structure holds two 32-bit positions, so long rich-edit texts do not hit the word
        /// limit of EM_GETSEL.
        /// </summary>
        const uint EM_EXGETSEL = 0x0434;
        /// <summary>
        /// EM_STREAMOUT with SF_RTF asks a rich-edit control to write its content out as RTF
        /// through a callback. lParam must point to an EDITSTREAM structure that holds that
        /// callback.
        /// </summary>
        const uint EM_STREAMOUT = 0x0449;
        const uint SF_RTF = 0x0002;
        /// <summary>
        /// EM_AUTOURLDETECT switches automatic link detection in a rich-edit control. A nonzero
        /// wParam turns it on and zero turns it off.
        /// </summary>
        const uint EM_AUTOURLDETECT = 0x045B;
        private bool _isInitialized;


        /// <summary>
        /// ShowWindow command that returns a minimized or maximized window to its normal size and
        /// position.
        /// </summary>
        const int SW_RESTORE = 9;

        /// <summary>
        /// Windows may refuse to hand focus to another process's window. A false result means the
        /// switch did not happen.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns the window the user is currently working in. The handle can be IntPtr.Zero while
        /// activation is moving between windows, so callers have to allow for a zero result.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        /// <summary>
        /// With SetLastError set, Marshal.GetLastWin32Error gives the reason after a zero handle
        /// comes back. Either name argument may be null to match any class or any title.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Passing IntPtr.Zero as hwndChildAfter starts at the first child. Passing the previous
        /// result steps through the sibling children one at a time.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        /// <summary>
        /// On .NET 10, CharSet.Auto resolves to the Unicode entry points, so any text exchanged is
        /// UTF-16.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Same native SendMessage entry point, declared again so lParam can be a StringBuilder
        /// that the marshaller fills. The builder's capacity must be set before the call. For
        /// WM_GETTEXT, wParam passes that capacity in characters, including room for the
        /// terminating null, or the text comes back cut short.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage2(IntPtr hWnd, uint Msg, IntPtr wParam, StringBuilder lParam);

        /// <summary>
        /// The callback runs only while this call is in progress, so a delegate held in a local
        /// variable stays alive long enough. Returning false from the callback stops the
        /// enumeration early.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool EnumChildWindows(IntPtr hWndParent, EnumWindowsProc lpEnumFunc, IntPtr lParam);

        /// <summary>
        /// nMaxCount is the buffer size in characters, including the null. Longer class names are
        /// truncated. The return value is the number of characters copied, and zero means failure.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        /// <summary>
        /// The return value reports whether the window was visible before the call, not whether the
        /// call succeeded.
        /// </summary>
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);


        /// <summary>
        /// The designer fields below are all created inside InitializeComponent, so each one is
        /// null until that call returns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.MenuStrip menuStrip3;
        private System.Windows.Forms.ToolStripMenuItem boldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem underlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strikeOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bulletsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numericBulletsToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Button button116;
        private System.Windows.Forms.Button button117;
        private System.Windows.Forms.Button button112;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Button button87;
        private System.Windows.Forms.Button button86;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Button button90;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button89;
        private System.Windows.Forms.Button button88;
        private System.Windows.Forms.Button button97;
        private System.Windows.Forms.Button button98;
        private System.Windows.Forms.Button button93;
        private System.Windows.Forms.Button button95;
        private System.Windows.Forms.Button button96;
        private System.Windows.Forms.Button button92;
        private System.Windows.Forms.Button button94;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button99;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button111;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button100;
        private System.Windows.Forms.Button button101;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Button button110;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button107;
        private System.Windows.Forms.Button button109;
        private System.Windows.Forms.Button button103;
        private System.Windows.Forms.Button button108;
        private System.Windows.Forms.Button button104;
        private System.Windows.Forms.Button button105;
        private System.Windows.Forms.Button button106;
        private System.Windows.Forms.MenuStrip menuStrip4;
        private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem getTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indentRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indentLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hi2CommaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hi2PeriodToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem convertToRTFToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plaintextToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button118;
        private System.Windows.Forms.Button button120;
        private System.Windows.Forms.Button button119;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button122;
        private System.Windows.Forms.Button button123;
        private System.Windows.Forms.Button button121;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem resetToFactorySettingsToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.ToolStripMenuItem recentToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button68;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.Button button69;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Button button72;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Button button73;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ToolStripMenuItem transferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addMisspelledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speakToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageSetUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoBackupToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem spellCheckingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem showWebLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wordwrapToolStripMenuItem;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button74;
        private System.Windows.Forms.Button button75;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Button button76;
        private System.Windows.Forms.Button button77;
        private System.Windows.Forms.Button button78;
        private System.Windows.Forms.Button button79;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.ToolStripMenuItem markdownToolStripMenuItem;
        private System.Windows.Forms.Button button82;
        private System.Windows.Forms.Button button83;
        private System.Windows.Forms.Button button84;
        private System.Windows.Forms.Button button85;
        private System.Windows.Forms.Button button91;
        private System.Windows.Forms.Button button102;
        private System.Windows.Forms.Button button113;
        private System.Windows.Forms.Button button114;
        private System.Windows.Forms.Button button115;
        private System.Windows.Forms.Button button126;
        private System.Windows.Forms.Button button127;
        private System.Windows.Forms.Button button129;
        private System.Windows.Forms.Button button128;
        private System.Windows.Forms.Button button130;
        private System.Windows.Forms.Button button132;
        private System.Windows.Forms.Button button131;
        private System.Windows.Forms.Button button133;
        private System.Windows.Forms.Button button134;
        private System.Windows.Forms.Button button135;
        private System.Windows.Forms.Button button136;
        private System.Windows.Forms.Button button137;
        private System.Windows.Forms.Button button140;
        private System.Windows.Forms.Button button138;
        private System.Windows.Forms.Button button139;
        private System.Windows.Forms.Button button141;
        private System.Windows.Forms.Button button124;
        private System.Windows.Forms.Button button125;
        private System.Windows.Forms.Button button142;
        private System.Windows.Forms.Button button143;
        private System.Windows.Forms.ToolStripMenuItem uRLDetectionToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button144;
        private System.Windows.Forms.ToolStripMenuItem newEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeEditorToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.ToolStripMenuItem addDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripMenuItem hiToSymbolToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Button button18;


        /// <summary>
        /// Holds the full path of the saved-tabs file. It is set once in the constructor before the
        /// tabs load, and the recent-files path is derived from it.
        /// </summary>
        private string _tabInfoFilePath;

        /// <summary>
        /// Order matters here. The controls must exist before the TabManager wraps tabControl1, and
        /// the tabs must be loaded and _Current set before setUp and the later calls, which work on
        /// the current editor.
        /// </summary>
        public Form1()
        {
            // Has to run first, because tabControl1, tabPage1, tabPage2 and components are only
            // created inside it, and every following line uses them.
            InitializeComponent();
            // Ignore stays set while the start-up fills the editors; setUp clears it at its end.
            Ignore = true;
            // Passing components ties the timer's lifetime to the form's container, so the timer
            // is disposed with the form. A new Timer is not enabled, so it only ticks every 500 ms
            // after something starts it.
            _goToLineTimer = new System.Windows.Forms.Timer(components) { Interval = 500 };
            _tabManager = new TabManager(tabControl1);

            // Every editor, designer page or restored tab, reports its edits the same way.
            RichTextBoxWithGutter NewEditor()
            {
                // A fresh editor is not placed on any page. The caller adds it, or hands it to the
                // TabManager, and the white background and black text are only its starting look.
                var editor = new RichTextBoxWithGutter { Dock = DockStyle.Fill, BackColor = Color.White, ForeColor = Color.Black };
                // The handlers go on the inner RichTextBox rather than on the gutter wrapper,
                // because the text and visibility events come from that inner box. Every editor
                // shares these two handlers, so they cannot assume which tab raised an event.
                editor.Editor.TextChanged += richTextBox1_TextChanged;
                editor.Editor.VisibleChanged += richTextBox1_VisibleChanged;
                return editor;
            }

            // The tabs of the last session come back in place of the two designer pages; the first
            // start, with no saved tabs, gets an editor in each designer page.
            _tabInfoFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MELLALOR", "MyEditor", "tabs.xml");
            // GetDirectoryName strips the file name from the tabs path, so the recent-files list
            // lives in the same folder as tabs.xml.
            Recent.ListFile = Path.Combine(Path.GetDirectoryName(_tabInfoFilePath), "recent.txt");
            // The result is read for Count without a null check, so the loader has to return an
            // empty list, not null, when there is no saved file or it holds no tabs.
            List<TabInfoDto> savedTabs = _tabManager.LoadTabsFromXml(_tabInfoFilePath);
            // An empty list counts as a first start. In that case the two designer pages stay and
            // each one gets an editor, registered with the TabManager and given default
            // formatting.
            if (savedTabs.Count == 0)
            {
                foreach (TabPage page in new[] { tabPage1, tabPage2 })
                {
                    RichTextBoxWithGutter editor = NewEditor();
                    page.Controls.Add(editor);
                    // RegisterExistingTab returns the tab record for the page and editor, and
                    // default formatting is applied to that record straight away. Only this
                    // first-start path gets ApplyDefaultFormatting here.
                    _tabManager.ApplyDefaultFormatting(_tabManager.RegisterExistingTab(page, editor));
                }
            }
            else
            {
                // Removing every page first keeps the two designer pages from sitting beside the
                // restored tabs. The tabPage1 and tabPage2 fields still refer to those page
                // objects even though they are no longer shown.
                tabControl1.TabPages.Clear();
                // The factory ignores its argument, so every restored tab gets an editor built the
                // same way, with the same handlers, whatever the saved entry holds.
                _tabManager.RestoreTabsFromDto(savedTabs, dto => NewEditor());
            }
            // Selecting index 0 makes the first tab current in both paths, before the current tab
            // info is read on the next line.
            tabControl1.SelectedIndex = 0;
            // Reads the record of the tab just selected. If it has no editor, the following line
            // throws, so both loading paths have to leave the first tab with a gutter editor.
            Editor = _tabManager.GetCurrentTabInfo().GutterEditor;
            _Current = Editor.Editor;

            Ver = typeof(Form1).Assembly.GetName().Version.ToString();
            U4D_title = "MY Editor      " + "Document:  ";
            MELLALOR_title = U4D_title;
            // The window title starts as the bare prefix, with six spaces before the document
            // label, until something appends more to it.
            Text = MELLALOR_title;
            // New documents default to the plain-text suffix until something changes it.
            File_suffix = ".txt";

            // Runs only after the editors exist and _Current points at the first one, and it
            // clears Ignore at its end. Hide_pages and SetSettingsView(0) follow it, so they see
            // the state that setUp leaves.
            setUp();
            Hide_pages();
            SetSettingsView(0);
            // The returned task is discarded, so the constructor returns while the check is still
            // pending. Code up to its first await runs on the UI thread during construction, and
            // an exception from it stays in the discarded task without surfacing here.
            _ = async_chk_Updates();
        }


    }
}
