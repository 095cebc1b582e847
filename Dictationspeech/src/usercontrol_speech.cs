/*
 * Reads a RichTextBox's selected text, or all its text when nothing is selected, aloud through a
 * SpeechSynthesizer, switching Dragon's microphone off while speaking and back on afterwards.
 * Read_all stores the options, doTTS fetches and rewrites the text, and TextToSpeech creates and
 * registers a DgnMicBtn, mutes it and starts asynchronous speech. The microphone object sits in a
 * static property, so all instances share it. S_SpeakCompleted, Do_pause and Do_Stop turn the mic
 * on and unregister it, while Do_Resume registers a new one before resuming.
 */
using System;
using System.Drawing;
using System.Speech.Synthesis;
using System.Runtime.InteropServices; // To work with Dragon®  
using System.Windows.Forms;
using System.Threading.Tasks;
using DNSTools;
using System.Speech.Recognition;
using System.ComponentModel;

namespace Dictation_speech
{
    public class UserControl_speech : UserControl
    {
        private Form fm;
        private IContainer components;

        public SpeechSynthesizer synthesizer { get; private set; }
        /// <summary>
        /// Static, so one microphone object is shared by every UserControl_speech; it is replaced
        /// on each TextToSpeech and Do_Resume call.
        /// </summary>
        public static DgnMicBtn DgnMic { get; private set; }

        public int Voice { get; private set; }
        public int Rate { get; private set; }
        public Boolean say_punctuation { get; private set; }
        public Boolean isSelectedText { get; private set; }
        public int Start_ { get; private set; }

        public int End_ { get; private set; }


        public UserControl_speech(Form f, SpeechSynthesizer s)
        {
            InitializeComponent();
            fm = f;
            synthesizer = s;
            // Volume 100 is a starting value only; TextToSpeech lowers it to 10 before each read.
            synthesizer.Volume = 100;
            synthesizer.Rate = 0;
            synthesizer.SetOutputToDefaultAudioDevice();
            // SpeakAsync returns at once, so this handler is where the microphone comes back on
            // after speech ends.
            synthesizer.SpeakCompleted += S_SpeakCompleted;
        }

        private void S_SpeakCompleted(object? sender, SpeakCompletedEventArgs e)
        {
            try
            {
                DgnMic.MicState = DgnMicStateConstants.dgnmicOn;

            }
            catch (Exception err)
            {
                TimeMsg("Dragon®’s DgnMicBtn failed when turning the microphone on. The error message is:" + Environment.NewLine + err.Message, "Dragon® ERROR");

            }
            // Runs even if turning the mic on failed, so the registration is released either way.
            DgnMic.UnRegister();
        }

        /// <summary>
        /// rate is passed to SpeechSynthesizer.Rate, which accepts only -10 to 10.
        /// </summary>
        public void Read_all(RichTextBox r, Boolean say_punct, int voice, int rate)
        {
            Voice = voice;
            Rate = rate;
            say_punctuation = say_punct;
            doTTS(r);

        }

        private void doTTS(RichTextBox r)
        {
            String text = Get_text(r);
            // Words are inserted with no spaces, so "Hi." becomes "Hiperiod". Newlines are
            // replaced first; none of the inserted words contain the later punctuation marks, so
            // no replacement is applied twice.
            if (say_punctuation)
                text = text.Replace("\n", "carriage return").Replace(",", "comma").Replace(".", "period").Replace("?", "question mark").Replace("!", "Exclamation mark");
            else
                text = text.Replace("\n", "");

            TextToSpeech(text);
        }

        /// <summary>
        /// async void with no await, so it runs synchronously and callers cannot observe its
        /// completion.
        /// </summary>
        private async void TextToSpeech(string pSpeakThis)
        {
            DgnMic = (DgnMicBtn)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("9A809F62-4A46-11D1-A48F-00A024A3A678")));
            DgnMic.Register(0);                                                      // Register the object with the Dragon system  
            try
            {
                DgnMic.MicState = DgnMicStateConstants.dgnmicOff;
                var voicesInfos = synthesizer.GetInstalledVoices();
                // Voice is an index into the installed voices. An out-of-range index throws here
                // and is caught below, before SpeakAsync runs.
                synthesizer.SelectVoice(voicesInfos[Voice].VoiceInfo.Name);
                synthesizer.Volume = 10;
                // SpeechSynthesizer.Rate throws ArgumentOutOfRangeException outside -10 to 10,
                // which is also caught below.
                synthesizer.Rate = Rate;
                synthesizer.SpeakAsync(pSpeakThis);


            }
            catch (Exception err)
            {
                TimeMsg("Dragon®’s DgnMicBtn failed when turning the microphone off. The error message is:" + Environment.NewLine + err.Message, "Dragon® ERROR");

            }
        }

        /// <summary>
        /// The mic is turned on while paused; Do_Resume later turns it off again through a new
        /// object.
        /// </summary>
        public void Do_pause()
        {
            try
            {
                synthesizer.Pause();DgnMic.MicState = DgnMicStateConstants.dgnmicOn;
                
            }
            catch (Exception err)
            {
                TimeMsg("Dragon®’s DgnMicBtn failed when turning the microphone on. The error message is:" + Environment.NewLine + err.Message, "Dragon® ERROR");

            }

            DgnMic?.UnRegister();

        }

        public void Do_Stop()
        {
            try
            {
                // Cancelling pending prompts also raises SpeakCompleted, so S_SpeakCompleted runs
                // after this as well.
                synthesizer.SpeakAsyncCancelAll(); DgnMic.MicState = DgnMicStateConstants.dgnmicOn;

            }
            catch (Exception err)
            {
                TimeMsg("Dragon®’s DgnMicBtn failed when turning the microphone on. The error message is:" + Environment.NewLine + err.Message, "Dragon® ERROR");

            }
            DgnMic?.UnRegister();

        }

        public void Do_Resume()
        {
            DgnMic = (DgnMicBtn)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("9A809F62-4A46-11D1-A48F-00A024A3A678")));
            DgnMic.Register(0);                                                      // Register the object with the Dragon system  
            try
            {
                DgnMic.MicState = DgnMicStateConstants.dgnmicOff;
                synthesizer.Resume();

            }
            catch (Exception err)
            {
                TimeMsg("Dragon®’s DgnMicBtn failed when turning the microphone off. The error message is:" + Environment.NewLine + err.Message, "Dragon® ERROR");

            }
        }

        private static void TimeMsg(string message, string caption)
        {
            // Called from catch blocks without awaiting, so the returned task is not observed.
            async_TimedMessage(message, caption);
        }


        private static async Task async_TimedMessage(string message, string caption)
        {
            await Task.Delay(1500);
        }

        private String Get_text(RichTextBox r)
        {
            String s = "";
            // An empty box yields an empty string regardless of selection state.
            if (r.TextLength == 0) return "";
            // A non-empty selection wins; otherwise the whole text is read.
            if (r.SelectionLength > 0)
                s = r.SelectedText;
            else
                s = r.Text;
            return s;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(12F, 30F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "UserControl_speech";
            Size = new Size(320, 153);
            ResumeLayout(false);
        }
    }
}
