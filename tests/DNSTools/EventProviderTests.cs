/*
 * Checks that _DDgnMicBtnEvents_EventProvider asks its container for the microphone event
 * interface and that add_MicState and remove_MicState decide which handlers get MicState. Point
 * plays both container and connection point: FindConnectionPoint records the IID it was asked for,
 * Advise keeps each sink under a cookie, Unadvise drops it, and Fire calls MicState on every kept
 * sink.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using DNSTools;
using Xunit;

namespace Tests
{
    // The microphone's event provider over a connection point held in memory (no COM object).
    public class EventProviderTests
    {
        class Point : IConnectionPointContainer, IConnectionPoint
        {
            public readonly Dictionary<int, _DDgnMicBtnEvents> Sinks = new Dictionary<int, _DDgnMicBtnEvents>();
            public Guid Asked;
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            /// <summary>
            /// Cookies are Count + 1; with the adds in this test all coming before the remove, they
            /// are 1 and 2.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = Sinks.Count + 1; Sinks.Add(pdwCookie, (_DDgnMicBtnEvents)pUnkSink); }
            public void Unadvise(int dwCookie) => Sinks.Remove(dwCookie);
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
            /// <summary>
            /// Iterates over a copy of the sinks, so a sink removed during a call doesn't change
            /// the dictionary being enumerated.
            /// </summary>
            public void Fire(short state) { foreach (var s in new List<_DDgnMicBtnEvents>(Sinks.Values)) s.MicState(ref state); }
        }

        [Fact]
        public void An_added_MicState_handler_gets_the_event_until_it_is_removed()
        {
            var point = new Point();
            _DDgnMicBtnEvents_Event provider = new _DDgnMicBtnEvents_EventProvider(point);
            var got = new List<string>();
            _DDgnMicBtnEvents_MicStateEventHandler first = (ref short s) => got.Add("first " + s);
            _DDgnMicBtnEvents_MicStateEventHandler second = (ref short s) => got.Add("second " + s);
            provider.add_MicState(first);
            provider.add_MicState(second);
            point.Fire(2);
            provider.remove_MicState(first);
            point.Fire(1);
            Assert.Equal(new Guid("F23FBF80-4B4A-11D1-A48F-00A024A3A678"), point.Asked);
            // "second 1" alone after the remove shows that only first was unhooked; the expected
            // list also fixes the order first, then second.
            Assert.Equal(new[] { "first 2", "second 2", "second 1" }, got);
        }
    }
}
