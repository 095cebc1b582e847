using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SFFD_DLL
{
    /// <summary>
    /// The message window of Form1.MM (and of MyEditor): a title, a body and OK, Yes/No or
    /// Yes/No/Cancel buttons. ShowAsync shows it modeless and completes with the button pressed.
    /// </summary>
    public partial class Messages : Form
    {
        public enum type { ok, yes_no, yes_no_cancel }
        public enum response { ok, yes, no, cancel }

        // Fields, not properties: a property would reserve set_Message_1(string).
        public string Message_1 = "";
        public string Message_2 = "";

        readonly Form _owner;
        type _type = type.ok;
        TaskCompletionSource<response> _tcs = new TaskCompletionSource<response>();

        public Messages(Form owner)
        {
            InitializeComponent();
            _owner = owner;
            setup(type.ok);
        }

        public void setup(type t)
        {
            _type = t;
            button1.Text = t == type.ok ? "OK" : "Yes";
            button2.Visible = t != type.ok;
            button3.Visible = t == type.yes_no_cancel;
        }

        public void set_Message_1(string s) { Message_1 = s; label1.Text = s; Text = s; }
        public void set_Message_2(string s) { Message_2 = s; label2.Text = s; }

        public Task<response> ShowAsync(IWin32Window owner = null)
        {
            Show(owner ?? _owner);
            return _tcs.Task;
        }

        private void Messages_Load(object sender, EventArgs e)
        {
            // Message_1/Message_2 may have been assigned directly rather than through the setters.
            label1.Text = Text = Message_1;
            label2.Text = Message_2;
            button1.Focus();
        }

        private void Answer(response r)
        {
            _tcs.TrySetResult(r);
            Close();
        }

        private void button1_Click(object sender, EventArgs e) => Answer(_type == type.ok ? response.ok : response.yes);
        private void button2_Click(object sender, EventArgs e) => Answer(response.no);
        private void button3_Click(object sender, EventArgs e) => Answer(response.cancel);

        // Closing the window without a button counts as Cancel.
        private void Messages_FormClosed(object sender, FormClosedEventArgs e) => _tcs.TrySetResult(response.cancel);
    }
}
