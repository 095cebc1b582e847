/*
 * Connects .NET event handlers to a COM object's connection point for one event interface, so that
 * each add_ and remove_ pair acts as the accessor for one event. The constructor only stores the
 * connection point container. The first add_ call runs Init, which looks up the connection point
 * and creates the helper list. Each add_ call then advises a new sink helper that carries just
 * that one delegate, and the matching remove_ call unadvises it by its cookie. When the last
 * helper across all events is removed, the connection point is released and both fields are reset
 * to null, so the next add_ runs Init again. Every add_ and remove_ locks on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Reflection;
namespace DNSTools
{
	internal sealed partial class _DDgnDictCustomEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Looks up the connection point on the stored container and starts a new, empty helper
		/// list. The add_ methods call it under the lock whenever m_ConnectionPoint is null, which
		/// happens both on first use and after the last handler has been removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			// The sixteen bytes form the interface ID of the event interface whose connection
			// point is requested. It is passed by ref because FindConnectionPoint's signature
			// requires it.
			Guid g = new Guid(new byte[] { 0xc0, 0x41, 0x1e, 0xd5, 0xf5, 0x91, 0xd1, 0x11, 0x96, 0xdc, 0x0, 0x80, 0xc7, 0x2f, 0xd1, 0x3c });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
			m_ConnectionPoint = cp;
			// A fresh list is made on each Init, because the teardown in the remove_ methods sets
			// the list to null rather than clearing it.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Subscribes one GetChanges handler by giving it its own sink helper and its own COM
		/// connection. Adding the same handler twice creates two helpers and two cookies.
		/// </summary>
		public void add_GetChanges(_DDgnDictCustomEvents_GetChangesEventHandler handler)
		{
			lock (this)
			{
				// A null connection point means either that nothing has subscribed yet or that the
				// last remove_ call tore everything down. Either way, Init must run before Advise
				// can be called.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// The helper's other delegate slots stay null, so this helper is matched only by
				// remove_GetChanges.
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper with the COM source and returns the cookie that
				// identifies this one connection. The helper keeps that cookie so the later
				// Unadvise can target it.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_GetChangesDelegate = handler;
				// The list is what lets remove_ find the helper and its cookie again, and its
				// count decides when the connection point is released.
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Finds the first helper whose GetChanges delegate equals the given handler, removes it
		/// from the list, and unadvises its cookie. If the list is null or nothing matches, it does
		/// nothing.
		/// </summary>
		public void remove_GetChanges(_DDgnDictCustomEvents_GetChangesEventHandler handler)
		{
			lock (this)
			{
				// The list is null before any add_ call and after a full teardown, so removing in
				// either state is a no-op rather than an error.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt. This is safe because the loop breaks
					// straight after the removal, so the stale count is never used to index the
					// list again.
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						// The null check skips helpers that were created for other events, since
						// those leave this slot empty. It also means a null handler argument never
						// matches anything.
						if ((eventSinkHelper.m_GetChangesDelegate != null) 
							&& (eventSinkHelper.m_GetChangesDelegate.Equals(handler)))
						{
							// The helper is taken out of the list before Unadvise. If Unadvise
							// throws, the helper is already gone from the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// The cnt value counts helpers for all events, not just this one. For
							// example, with one GetChanges helper and one MakeChanges helper, cnt
							// is 2 and the connection point stays open. Once only one helper is
							// left, cnt is 1 and the block releases it.
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Setting both fields to null is what makes the next add_ run Init
								// again, and what makes the next remove_ a no-op.
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, so a handler that was added twice
							// needs two remove_ calls.
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Works like add_GetChanges but fills the MakeChanges slot. Helpers for every event share
		/// one list and one connection point.
		/// </summary>
		public void add_MakeChanges(_DDgnDictCustomEvents_MakeChangesEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_MakeChangesDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes a MakeChanges handler. Teardown happens only when this helper is the last
		/// one of any event type.
		/// </summary>
		public void remove_MakeChanges(_DDgnDictCustomEvents_MakeChangesEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_MakeChangesDelegate != null) 
							&& (eventSinkHelper.m_MakeChangesDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Locking on the instance serializes this method with all the other add_ and remove_
		/// calls, so two first subscriptions cannot both run Init.
		/// </summary>
		public void add_PlaybackBeginning(_DDgnDictCustomEvents_PlaybackBeginningEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PlaybackBeginningDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Delegate equality compares target and method, so a separate delegate instance that wraps
		/// the same method on the same object still matches here.
		/// </summary>
		public void remove_PlaybackBeginning(_DDgnDictCustomEvents_PlaybackBeginningEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PlaybackBeginningDelegate != null) 
							&& (eventSinkHelper.m_PlaybackBeginningDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// If Advise throws, the exception leaves before the cookie is stored or the helper is
		/// added to the list. Nothing is recorded for that handler.
		/// </summary>
		public void add_PlaybackStopped(_DDgnDictCustomEvents_PlaybackStoppedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PlaybackStoppedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// RemoveAt shifts the later helpers down one place, so the list keeps the order in which
		/// handlers were subscribed.
		/// </summary>
		public void remove_PlaybackStopped(_DDgnDictCustomEvents_PlaybackStoppedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PlaybackStoppedDelegate != null) 
							&& (eventSinkHelper.m_PlaybackStoppedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// After a full teardown, this call runs Init again, fetches the connection point anew and
		/// starts with an empty list.
		/// </summary>
		public void add_PlaybackNowPlaying(_DDgnDictCustomEvents_PlaybackNowPlayingEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PlaybackNowPlayingDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Matches only on the PlaybackNowPlaying slot. A PlaybackNowPlayingEx handler that wraps
		/// the same method is a different delegate type held in a different slot, so it is not
		/// touched.
		/// </summary>
		public void remove_PlaybackNowPlaying(_DDgnDictCustomEvents_PlaybackNowPlayingEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PlaybackNowPlayingDelegate != null) 
							&& (eventSinkHelper.m_PlaybackNowPlayingDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a PlaybackNoSpeech handler through a new helper and its own connection.
		/// </summary>
		public void add_PlaybackNoSpeech(_DDgnDictCustomEvents_PlaybackNoSpeechEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PlaybackNoSpeechDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unadvises the PlaybackNoSpeech helper using the cookie that add_PlaybackNoSpeech stored
		/// on it.
		/// </summary>
		public void remove_PlaybackNoSpeech(_DDgnDictCustomEvents_PlaybackNoSpeechEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PlaybackNoSpeechDelegate != null) 
							&& (eventSinkHelper.m_PlaybackNoSpeechDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a TranscriptionStopped handler. Any number of handlers for the same event can
		/// be attached, each with its own cookie.
		/// </summary>
		public void add_TranscriptionStopped(_DDgnDictCustomEvents_TranscriptionStoppedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_TranscriptionStoppedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Removes one TranscriptionStopped subscription. Other handlers for the same event keep
		/// their connections.
		/// </summary>
		public void remove_TranscriptionStopped(_DDgnDictCustomEvents_TranscriptionStoppedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_TranscriptionStoppedDelegate != null) 
							&& (eventSinkHelper.m_TranscriptionStoppedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a CorrectionStateChanged handler by filling only that slot in a fresh helper.
		/// </summary>
		public void add_CorrectionStateChanged(_DDgnDictCustomEvents_CorrectionStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_CorrectionStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes a CorrectionStateChanged handler and releases the connection point if it
		/// was the last helper.
		/// </summary>
		public void remove_CorrectionStateChanged(_DDgnDictCustomEvents_CorrectionStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_CorrectionStateChangedDelegate != null) 
							&& (eventSinkHelper.m_CorrectionStateChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a DoCorrection handler through its own advised helper.
		/// </summary>
		public void add_DoCorrection(_DDgnDictCustomEvents_DoCorrectionEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_DoCorrectionDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Removes the first DoCorrection helper whose delegate equals the handler. Unmatched
		/// handlers are ignored.
		/// </summary>
		public void remove_DoCorrection(_DDgnDictCustomEvents_DoCorrectionEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_DoCorrectionDelegate != null) 
							&& (eventSinkHelper.m_DoCorrectionDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a HotKeyHappened handler. The connection point is created lazily here if no
		/// handler is currently attached.
		/// </summary>
		public void add_HotKeyHappened(_DDgnDictCustomEvents_HotKeyHappenedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_HotKeyHappenedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes a HotKeyHappened handler by its stored cookie.
		/// </summary>
		public void remove_HotKeyHappened(_DDgnDictCustomEvents_HotKeyHappenedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_HotKeyHappenedDelegate != null) 
							&& (eventSinkHelper.m_HotKeyHappenedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a PhraseHypothesis handler with its own helper and cookie.
		/// </summary>
		public void add_PhraseHypothesis(_DDgnDictCustomEvents_PhraseHypothesisEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PhraseHypothesisDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Removes one PhraseHypothesis subscription and tears down the connection point when the
		/// list held only that helper.
		/// </summary>
		public void remove_PhraseHypothesis(_DDgnDictCustomEvents_PhraseHypothesisEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PhraseHypothesisDelegate != null) 
							&& (eventSinkHelper.m_PhraseHypothesisDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a PlaybackNowPlayingEx handler. This slot is separate from the
		/// PlaybackNowPlaying one.
		/// </summary>
		public void add_PlaybackNowPlayingEx(_DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PlaybackNowPlayingExDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes a PlaybackNowPlayingEx handler. Only helpers whose Ex slot is set can
		/// match.
		/// </summary>
		public void remove_PlaybackNowPlayingEx(_DDgnDictCustomEvents_PlaybackNowPlayingExEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PlaybackNowPlayingExDelegate != null) 
							&& (eventSinkHelper.m_PlaybackNowPlayingExDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a HiddenBufferStateChanged handler through a newly advised helper.
		/// </summary>
		public void add_HiddenBufferStateChanged(_DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_HiddenBufferStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Removes the first matching HiddenBufferStateChanged helper and unadvises its cookie.
		/// </summary>
		public void remove_HiddenBufferStateChanged(_DDgnDictCustomEvents_HiddenBufferStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_HiddenBufferStateChangedDelegate != null) 
							&& (eventSinkHelper.m_HiddenBufferStateChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes an AudioLengthChanged handler with its own connection cookie.
		/// </summary>
		public void add_AudioLengthChanged(_DDgnDictCustomEvents_AudioLengthChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_AudioLengthChangedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes an AudioLengthChanged handler. The shared cnt check decides whether the
		/// connection point is released.
		/// </summary>
		public void remove_AudioLengthChanged(_DDgnDictCustomEvents_AudioLengthChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_AudioLengthChangedDelegate != null) 
							&& (eventSinkHelper.m_AudioLengthChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a GetCharacterRectangle handler in its own helper.
		/// </summary>
		public void add_GetCharacterRectangle(_DDgnDictCustomEvents_GetCharacterRectangleEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_GetCharacterRectangleDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Removes one GetCharacterRectangle subscription by delegate equality and unadvises it.
		/// </summary>
		public void remove_GetCharacterRectangle(_DDgnDictCustomEvents_GetCharacterRectangleEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_GetCharacterRectangleDelegate != null) 
							&& (eventSinkHelper.m_GetCharacterRectangleDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Subscribes a PhraseRejected handler. This is the last event accessor pair and follows
		/// the same pattern as the others.
		/// </summary>
		public void add_PhraseRejected(_DDgnDictCustomEvents_PhraseRejectedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDgnDictCustomEvents_SinkHelper eventSinkHelper = new _DDgnDictCustomEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_PhraseRejectedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes a PhraseRejected handler. With a single helper left, cnt is 1, so the
		/// connection point is released and both fields become null.
		/// </summary>
		public void remove_PhraseRejected(_DDgnDictCustomEvents_PhraseRejectedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					_DDgnDictCustomEvents_SinkHelper eventSinkHelper;
					for (int i = 0; i < cnt; i++)
					{
						eventSinkHelper = (_DDgnDictCustomEvents_SinkHelper)m_aEventSinkHelpers[i];
						
						if ((eventSinkHelper.m_PhraseRejectedDelegate != null) 
							&& (eventSinkHelper.m_PhraseRejectedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (cnt <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						
					}
				}
			}
		}
		/// <summary>
		/// Only stores the container and does not connect anything. The connection point is fetched
		/// later, by the first add_ call.
		/// </summary>
		public _DDgnDictCustomEvents_EventProvider(Object connectionPointContainer)
		{
			// The cast throws InvalidCastException at construction if the object does not
			// implement IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}
		/// <summary>
		/// Runs the instance's non-public Finalize method through reflection, then suppresses
		/// finalization so the runtime does not run it a second time.
		/// </summary>
		public void Dispose()
		{
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Without this call, the garbage collector would still queue the object for
			// finalization and run the same cleanup again.
			System.GC.SuppressFinalize(this);
		}
	}
}
