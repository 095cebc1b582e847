/*
 * Calls each AxHost wrapper's event multicaster sink method directly, as the engine would, and
 * checks what one subscribed handler saw and what came back through the ref or out parameters.
 * Each test builds a wrapper, subscribes a lambda that records its inputs and often overwrites
 * them, builds a multicaster over that wrapper and fires one event. AxDgnDictEdit and
 * AxDgnDictCustom take a string to their constructors; a fresh GUID string is given each time.
 */
using System;
using AxDNSTools;
using Xunit;

namespace Tests
{
    // An engine event called on a wrapper's multicaster reaches the wrapper's .NET event, with the
    // wrapper as sender; what a handler writes into the event object goes back through the ref/out
    // parameters. The AxHost is constructed but never shown (its control can't be created here).
    public class MulticasterTests
    {
        [Fact]
        public void MicBtn_MicState()
        {
            var w = new AxDgnMicBtn();
            object sender = null; short seen = 0;
            // The handler records the incoming 2 and writes 3; state reading 3 afterwards shows
            // the multicaster copies the event object's field back into the ref parameter once the
            // handler returns.
            w.MicStateEvent += (s, e) => { sender = s; seen = e.newState; e.newState = 3; };
            short state = 2;
            new AxDgnMicBtnEventMulticaster(w).MicState(ref state);
            Assert.Same(w, sender);
            Assert.Equal(2, seen);
            Assert.Equal(3, state);
        }

        [Fact]
        public void EngineControl_DialogClosed()
        {
            var w = new AxDgnEngineControl();
            int seen = 0;
            // seen packs both inputs into one number: dialog 4 and exitCode 1 give 4 * 10 + 1 =
            // 41, so a single assertion shows both arguments reached their fields.
            w.DialogClosed += (s, e) => { seen = (int)e.dialog * 10 + e.exitCode; e.exitCode = 7; };
            var dialog = (DNSTools.DgnDialogConstants)4; int exitCode = 1;
            new AxDgnEngineControlEventMulticaster(w).DialogClosed(ref dialog, ref exitCode);
            Assert.Equal(41, seen);
            Assert.Equal(7, exitCode);
        }

        [Fact]
        public void VoiceCmd_CommandRecognize()
        {
            var w = new AxDgnVoiceCmd();
            string seen = null;
            w.CommandRecognize += (s, e) => { seen = e.command + "|" + e.iD + "|" + e.action; e.action = "done"; };
            // results is passed as null; only command, id and action are checked, and only action
            // is written back.
            string command = "open file", action = "Open"; int id = 5; DNSTools.DgnStrings results = null;
            new AxDgnVoiceCmdEventMulticaster(w).CommandRecognize(ref command, ref id, ref action, ref results);
            Assert.Equal("open file|5|Open", seen);
            Assert.Equal("done", action);
        }

        [Fact]
        public void VoiceTxt_SpeakingDone()
        {
            var w = new AxDgnVoiceTxt();
            object sender = null;
            w.SpeakingDone += (s, e) => sender = s;
            new AxDgnVoiceTxtEventMulticaster(w).SpeakingDone();
            Assert.Same(w, sender);
        }

        [Fact]
        public void EFT_ProcessingFailed()
        {
            var w = new AxDgnEFT();
            string seen = null;
            w.ProcessingFailed += (s, e) => seen = e.index + "|" + e.hRes;
            // Both arguments are passed by value, so nothing flows back; a negative hRes checks
            // that the sign survives the trip into the event object.
            new AxDgnEFTEventMulticaster(w).ProcessingFailed(3, -2147467259);
            Assert.Equal("3|-2147467259", seen);
        }

        [Fact]
        public void DictEdit_PlaybackNoSpeech()
        {
            var w = new AxDgnDictEdit(Guid.NewGuid().ToString());
            string seen = null;
            w.PlaybackNoSpeech += (s, e) => { seen = e.start + "|" + e.numChars; e.numChars = 4; };
            int start = 10, numChars = 6;
            // start is only read; numChars 6 is seen by the handler and then replaced by 4 through
            // the ref parameter.
            new AxDgnDictEditEventMulticaster(w).PlaybackNoSpeech(ref start, ref numChars);
            Assert.Equal("10|6", seen);
            Assert.Equal(4, numChars);
        }

        [Fact]
        public void DictCustom_GetCharacterRectangle()
        {
            var w = new AxDgnDictCustom(Guid.NewGuid().ToString());
            w.GetCharacterRectangle += (s, e) => { e.left = e.position; e.top = 2; e.right = 3; e.bottom = 4; };
            // The out values come only from the event object's fields after the handler runs; left
            // receiving the position 9 shows the input argument reached the handler too.
            new AxDgnDictCustomEventMulticaster(w).GetCharacterRectangle(9, out int l, out int t, out int r, out int b);
            Assert.Equal(new[] { 9, 2, 3, 4 }, new[] { l, t, r, b });
        }
    }
}
