/*
 * Shows the Form1 dialog on its own background STA thread, which runs its own message loop, and
 * yields the text from GetTextBox1Text once the form closes. ShowMainDialogAsync bridges that
 * thread to a Task through a TaskCompletionSource, and ShowMainDialogNonBlocking layers a callback
 * on that Task.
 */
using System.Drawing.Imaging;
using System.Threading.Tasks;

namespace SFFD_DLL
{
    public sealed class DialogOptions
    {
        public string InitialDirectory { get; init; } = string.Empty;
        public string[] AllowedExtensions { get; init; } = [];
        public bool OnlyFolders { get; init; }
        public string FileN { get; set; } = string.Empty;
    }

    public static class DialogApi
    {
        public static Task<string> ShowMainDialogAsync(DialogOptions? options = null)
        {
            // RunContinuationsAsynchronously keeps awaiting code from running on the dialog thread
            // inside the FormClosed handler.
            var tcs = new TaskCompletionSource<string>(
                TaskCreationOptions.RunContinuationsAsynchronously);

            Thread t = new(() =>
            {
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    using var dlg = new Form1(options);
                    dlg.FormClosed += (s, e) =>
                        tcs.TrySetResult(dlg.GetTextBox1Text());
                    Application.Run(dlg);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });

            // WinForms forms need a single-threaded apartment, and IsBackground lets the process
            // exit while the dialog is still open.
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            return tcs.Task;
        }

        public static void ShowMainDialogNonBlocking(Action<string>? onClosed = null, DialogOptions? options = null)
        {
            ShowMainDialogAsync(options).ContinueWith(t =>
            {
                // onClosed runs only on success, so a faulted task never reaches the callback.
                if (t.Status == TaskStatus.RanToCompletion) onClosed?.Invoke(t.Result);
                if (t.IsFaulted)
                {
                    Task.Run(() => throw t.Exception);
                }
            }, TaskScheduler.Default);
        }
    }
}
