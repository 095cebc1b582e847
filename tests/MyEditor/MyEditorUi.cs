using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using MyEditor;
using MyEditor.Properties;
using Xunit;

namespace Tests
{
    // One MyEditor window on its own STA thread, driven by Invoke. Its tab and recent files go to
    // ApplicationData, which Mono takes from XDG_CONFIG_HOME: a temp folder here. Mono posts every
    // WinForms await continuation to the thread that made the process's first control, which may
    // be gone; this thread gets a context of its own, so Form1's awaits come back to it.
    public sealed class MyEditorUi : IDisposable
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(60);
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly string Root = Path.Combine(Path.GetTempPath(), "MyEditorUi_" + Guid.NewGuid().ToString("N"));
        readonly string oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        readonly Thread thread;
        public Form1 Form;

        public MyEditorUi()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "cfg"));
            // AngleSharp (To Markdown, HTML format) registers the code-page encodings, whose default
            // code page calls into kernel32 under Mono; HttpListener (the stand-in update server)
            // reads it once, so it does so here, first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(System.Net.HttpListener).Assembly.GetType("System.Net.HttpListenerRequestUriBuilder").TypeHandle);
            // Form1 saves its settings on closing; each window starts from the defaults.
            Settings.Default.Reset();
            Settings.Default.update_server = "http://127.0.0.1:" + FreePort() + "/";
            var shown = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false;
                var marshal = new Control();
                marshal.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new UiContext(marshal));
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.Wait(Wait), "MyEditor did not start");
            // The start-up update check finds no server; it ends before a test runs its own.
            Until(() => Ui(() => Field<ToolStripStatusLabel>("toolStripStatusLabel1").Text == "Update check unavailable"));
        }

        public void Dispose()
        {
            Ui(() => { Form.Close(); return 0; });
            thread.Join(Wait);
            WindowsFormsSynchronizationContext.AutoInstall = true;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldXdg);
            Directory.Delete(Root, true);
        }

        sealed class UiContext : SynchronizationContext
        {
            readonly Control c;
            public UiContext(Control c) => this.c = c;
            public override void Post(SendOrPostCallback d, object state) => c.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => c.Invoke(d, state);
            public override SynchronizationContext CreateCopy() => this;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static void Until(Func<bool> ok)
        {
            var sw = Stopwatch.StartNew();
            while (!ok()) { Assert.True(sw.Elapsed < Wait, "timed out"); Thread.Sleep(50); }
        }

        public T Ui<T>(Func<T> f)
        {
            var r = Form.BeginInvoke(f);
            Assert.True(r.AsyncWaitHandle.WaitOne(Wait), "UI thread hung");
            return (T)Form.EndInvoke(r);
        }

        public T Field<T>(string name) => (T)typeof(Form1).GetField(name, All).GetValue(Form);

        // Runs a method of Form1 (a handler or helper) as the program calls it.
        public object Call(string method, params object[] args) => typeof(Form1).GetMethod(method, All).Invoke(Form, args);
        public void Click(string handler) => Call(handler, null, EventArgs.Empty);
    }
}
