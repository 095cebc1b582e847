/*
 * Connects .NET delegates to a COM connection point for 22 engine-control events, one add_/remove_
 * pair per event. Each add_ method takes a lock on this object, looks up the connection point
 * through the container given to the constructor if none is held yet, advises a new sink helper
 * that carries just the one handler, and records that helper in a list shared by every event. Each
 * remove_ method finds the first helper whose delegate for its event equals the handler and
 * unadvises that helper's cookie. When that helper was the last one of any kind, remove_ also
 * releases the connection point and drops the list, so the next add_ starts again through Init.
 */
namespace DNSTools
{


    internal sealed partial class _DDgnEngineControlEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Binds this provider to the event source. It asks the container for the connection point
        /// of one outgoing interface and starts an empty helper list. Only the add_ methods call
        /// it, inside their lock and only when m_ConnectionPoint is null. That covers both a first
        /// subscription and any subscription made after the last helper was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The 16 bytes go straight to the Guid(byte[]) constructor, which reads the first
            // three groups little-endian, so the array order is not the order of the printed GUID
            // text. The resulting value is the interface ID that FindConnectionPoint looks up.
            byte[] bytes = new byte[16] { 224, 29, 129, 194, 151, 190, 209, 17, 165, 114, 0, 96, 8, 170, 196, 226 };
            System.Guid guid = new System.Guid(bytes);
            // FindConnectionPoint takes the ID by ref and returns the point through pCP. If the
            // container does not support that interface, interop turns the failing HRESULT into an
            // exception. In that case m_ConnectionPoint stays null, and the calling add_ leaves
            // through its finally block without subscribing.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created only here. A remove_ sets it to null together with
            // m_ConnectionPoint, so the null check on the connection point in every add_ is enough
            // to guarantee a list exists before Add is called.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes handler by giving it its own sink object and its own Advise registration
        /// rather than combining delegates. Calling this twice with the same handler leaves two
        /// helpers with two cookies, and it then takes two remove_SpeakerChanged calls to clear
        /// them.
        /// </summary>
        public void add_SpeakerChanged(_DDgnEngineControlEvents_SpeakerChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            // lockTaken starts false and is set by Monitor.Enter only once the lock is held. This
            // way the finally block never calls Exit for a lock this thread did not get, even if
            // an exception interrupts Enter itself.
            bool lockTaken = false;
            try
            {
                // Every add_ and remove_ locks this same object. Init, Advise and the list update
                // therefore happen as one step relative to any other subscription change, and a
                // concurrent remove_ cannot release the connection point between the null check
                // and Advise.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null here means no connection point is held: either none was looked up yet, or
                // the last helper was removed and the point released. In both cases Init must run
                // before Advise can be called.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper is made for every subscription. Only its SpeakerChanged field is
                // assigned below. The remove_ methods of other events test their own field for
                // null before comparing, so they pass over this helper.
                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // Advise hands the helper to the event source as the sink and returns a cookie
                // identifying this registration. If it fails, interop raises an exception: the
                // helper is never stored, and the lock is still released by the finally block.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                // The cookie is the only key Unadvise accepts, and remove_ reads it from the
                // helper. Without it stored here, this registration could not be ended from this
                // class.
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpeakerChangedDelegate = handler;
                // The list holds helpers of all event types together. Its Count is what every
                // remove_ uses to decide whether a removal takes away the last registration on the
                // connection point.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                // Exit runs on every path, including an exception from Init or Advise, but only
                // when Enter actually took the lock.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends one SpeakerChanged subscription. It scans helpers in insertion order, stops at the
        /// first whose SpeakerChanged delegate equals handler, removes it from the list and
        /// unadvises its cookie. Delegate equality compares target and method, so a separate
        /// delegate instance wrapping the same method on the same object still matches. A handler
        /// that is not found changes nothing and throws nothing.
        /// </summary>
        public void remove_SpeakerChanged(_DDgnEngineControlEvents_SpeakerChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed through this provider. There is nothing
                // to unadvise, and the method only releases the lock.
                if (this.m_aEventSinkHelpers != null)
                {
                    // cnt is the count before removal and covers helpers of every event type. The
                    // loop breaks right after its one RemoveAt, so the shrinking list never makes
                    // an index run past the end.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers registered for other events have a null SpeakerChanged field and
                        // are skipped before Equals is reached. A null handler never matches,
                        // because Equals on a non-null delegate returns false for null.
                        if (eventSinkHelper.m_SpeakerChangedDelegate != null && eventSinkHelper.m_SpeakerChangedDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already out of the list, and the exception passes through
                            // the finally block with the lock released.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie ends only this sink's registration.
                            // Helpers for other handlers keep their own cookies and stay advised.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cnt > 1 means at least one helper, of this or any other event,
                            // remains after the removal, so the connection point stays live. For
                            // example, with one SpeakerChanged and one TopicChanged helper, cnt is
                            // 2, and removing the SpeakerChanged one keeps the connection for
                            // TopicChanged.
                            if (cnt > 1)
                                break;
                            // Reached only when cnt was 1, so the list is now empty.
                            // ReleaseComObject drops this runtime wrapper's reference count on the
                            // connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Clearing both fields returns the provider to having no connection,
                            // so the next add_ of any event sees a null connection point and runs
                            // Init again.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Follows the same subscription steps as add_SpeakerChanged but stores handler in the
        /// TopicChanged field. After one SpeakerChanged add and one TopicChanged add, the shared
        /// list holds 2 helpers on one connection point.
        /// </summary>
        public void add_TopicChanged(_DDgnEngineControlEvents_TopicChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is shared by every event. If an earlier add_ of any kind
                // already ran Init, this call reuses that point and only adds another Advise
                // registration.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_TopicChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose TopicChanged delegate equals handler. With helpers
        /// [SpeakerChanged A, TopicChanged B, TopicChanged B], a call with B removes index 1 only,
        /// leaving one TopicChanged registration for B still advised.
        /// </summary>
        public void remove_TopicChanged(_DDgnEngineControlEvents_TopicChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TopicChangedDelegate != null && eventSinkHelper.m_TopicChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // In the example above cnt is 3, so the break keeps the connection
                            // point and the list. Only when this helper was the sole entry does
                            // the code fall through to release them.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Registers handler for DialogClosed through its own sink helper and cookie, holding the
        /// instance lock for the whole sequence from the null check to the list Add.
        /// </summary>
        public void add_DialogClosed(_DDgnEngineControlEvents_DialogClosedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // cookie was set to 0 just before this call. Advise overwrites it on success; on
                // failure the exception skips the lines that copy it to the helper and list the
                // helper.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DialogClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one DialogClosed handler by delegate equality. A delegate built on a
        /// different method or a different target object finds nothing and leaves every
        /// registration in place.
        /// </summary>
        public void remove_DialogClosed(_DDgnEngineControlEvents_DialogClosedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DialogClosedDelegate != null && eventSinkHelper.m_DialogClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a single DialogClosed helper gives cnt 1. After its removal
                            // the list is empty, this break is skipped, and the connection point
                            // is released and set to null.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a RecognitionStarting subscription. Init runs only while m_ConnectionPoint is null,
        /// so the first add_ of any event after a teardown pays for the FindConnectionPoint lookup
        /// and later adds skip it.
        /// </summary>
        public void add_RecognitionStarting(_DDgnEngineControlEvents_RecognitionStartingEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                // Only this field of the helper is set here, and remove_RecognitionStarting looks
                // only at this field. The event, the delegate type and the field therefore stay
                // paired across the add_ and remove_ methods.
                eventSinkHelper.m_RecognitionStartingDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first RecognitionStarting registration whose delegate equals handler. It runs
        /// under the same lock as every add_, so the list cannot change between reading cnt and the
        /// RemoveAt.
        /// </summary>
        public void remove_RecognitionStarting(_DDgnEngineControlEvents_RecognitionStartingEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_RecognitionStartingDelegate != null && eventSinkHelper.m_RecognitionStartingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            // After ReleaseComObject the old reference is not used again: the
                            // field is set to null on the next line, and any later add_ gets a
                            // fresh one from Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to UtteranceBegin. Each call that returns normally adds exactly one helper,
        /// so n such calls leave n more entries in m_aEventSinkHelpers and n more live cookies on
        /// the connection point.
        /// </summary>
        public void add_UtteranceBegin(_DDgnEngineControlEvents_UtteranceBeginEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // Advise runs only after Init was attempted in this call or an earlier one. An
                // exception from Init leaves the method before reaching this line.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_UtteranceBeginDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one UtteranceBegin subscription. The search starts at index 0, so when the same
        /// handler was added twice, the older registration is the one unadvised first.
        /// </summary>
        public void remove_UtteranceBegin(_DDgnEngineControlEvents_UtteranceBeginEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_UtteranceBeginDelegate != null && eventSinkHelper.m_UtteranceBeginDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cnt counts every helper, not just UtteranceBegin ones. With one
                            // UtteranceBegin helper and one UtteranceEnd helper, cnt is 2 and this
                            // break keeps the connection open.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Registers an UtteranceEnd handler using the same order as every add_ here: lock, Init if
        /// needed, Advise, store cookie, store delegate, add to list.
        /// </summary>
        public void add_UtteranceEnd(_DDgnEngineControlEvents_UtteranceEndEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // If Advise fails on a call that has just run Init, m_ConnectionPoint is set and
                // the list exists but is empty. The next add_ then reuses both without calling
                // Init.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_UtteranceEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first matching UtteranceEnd handler. If the list exists but is empty,
        /// as after a failed first Advise, cnt is 0, the loop body never runs and the connection
        /// point stays held.
        /// </summary>
        public void remove_UtteranceEnd(_DDgnEngineControlEvents_UtteranceEndEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_UtteranceEndDelegate != null && eventSinkHelper.m_UtteranceEndDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            // ReleaseComObject here runs only when a remove_ call takes the list
                            // from one helper to zero.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes handler to LanguageChanged. The helper is listed only after Advise returns,
        /// so the list order matches the order in which subscriptions succeeded.
        /// </summary>
        public void add_LanguageChanged(_DDgnEngineControlEvents_LanguageChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The check is on the connection point, not the list. Init sets both fields, and
                // remove_ clears both together, so either would give the same answer at this
                // point.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_LanguageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a LanguageChanged subscription. It depends on the event type only through the
        /// field it tests, so cnt, the break and the release behave as in every other remove_.
        /// </summary>
        public void remove_LanguageChanged(_DDgnEngineControlEvents_LanguageChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_LanguageChangedDelegate != null && eventSinkHelper.m_LanguageChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs while still holding the lock, so an add_ on another
                            // thread waits until this registration is gone before it can reuse or
                            // replace the connection point.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a DragonBarStatusChanged subscription through a new helper. Because Init runs again
        /// after every full teardown, an add, remove, add sequence on a single handler performs two
        /// FindConnectionPoint lookups.
        /// </summary>
        public void add_DragonBarStatusChanged(_DDgnEngineControlEvents_DragonBarStatusChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // The helper object itself is passed as the sink, so the event source holds a
                // reference to it until its cookie is unadvised.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DragonBarStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first DragonBarStatusChanged registration equal to handler. Passing null finds
        /// no match and changes nothing.
        /// </summary>
        public void remove_DragonBarStatusChanged(_DDgnEngineControlEvents_DragonBarStatusChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarStatusChangedDelegate != null && eventSinkHelper.m_DragonBarStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example with three helpers of various events: cnt is 3, the matched
                            // helper is removed and unadvised, and this break leaves two helpers
                            // and the connection point in place.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes handler to DragonBarCommandTriggered. A null handler is not rejected: it gets
        /// its own Advise registration with a null delegate field, which no remove_ call can match
        /// later.
        /// </summary>
        public void add_DragonBarCommandTriggered(_DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                // Storing the handler in the field named for this event is what ties the helper to
                // remove_DragonBarCommandTriggered, which compares only this field.
                eventSinkHelper.m_DragonBarCommandTriggeredDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one DragonBarCommandTriggered handler. The lock is taken with the ref
        /// lockTaken overload so the finally block can tell whether Exit is owed.
        /// </summary>
        public void remove_DragonBarCommandTriggered(_DDgnEngineControlEvents_DragonBarCommandTriggeredEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarCommandTriggeredDelegate != null && eventSinkHelper.m_DragonBarCommandTriggeredDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Setting m_ConnectionPoint to null is the signal every add_ uses to
                            // call Init. It is cleared together with the list, as these two lines
                            // do.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a SpeakerClosing subscription. All events share one connection point and one lock,
        /// so a subscription here and a removal of another event's last helper on a different
        /// thread are ordered by the lock. Whichever runs second sees both fields in a matching
        /// state.
        /// </summary>
        public void add_SpeakerClosing(_DDgnEngineControlEvents_SpeakerClosingEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                // cookie is an int, matching the IConnectionPoint.Advise signature in
                // System.Runtime.InteropServices.ComTypes.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SpeakerClosingDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first SpeakerClosing helper whose delegate equals handler. The method
        /// returns nothing, so callers cannot tell whether a match was found.
        /// </summary>
        public void remove_SpeakerClosing(_DDgnEngineControlEvents_SpeakerClosingEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_SpeakerClosingDelegate != null && eventSinkHelper.m_SpeakerClosingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            // Worked case: SpeakerClosing was the only subscription, so cnt was 1.
                            // RemoveAt left 0 helpers and Unadvise ended the last registration, so
                            // the connection point is released here.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to MimicDone with a dedicated helper. One helper per subscription ties each
        /// cookie to exactly one handler, which lets remove_MimicDone end a single handler's
        /// registration without touching the others.
        /// </summary>
        public void add_MimicDone(_DDgnEngineControlEvents_MimicDoneEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MimicDoneDelegate = handler;
                // Adding to the list last means a helper whose Advise threw is never listed, so
                // every listed helper has a cookie from a successful Advise.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends one MimicDone subscription. With helpers [MimicDone H, MimicDone H], a first call
        /// removes index 0 and cnt of 2 keeps the connection; a second call sees cnt 1, removes the
        /// last helper and tears the connection down.
        /// </summary>
        public void remove_MimicDone(_DDgnEngineControlEvents_MimicDoneEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_MimicDoneDelegate != null && eventSinkHelper.m_MimicDoneDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Registers an AudioSourceMoreDataRequired handler. The steps and lock are the same as for
        /// every other event; only the helper field that receives handler differs.
        /// </summary>
        public void add_AudioSourceMoreDataRequired(_DDgnEngineControlEvents_AudioSourceMoreDataRequiredEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Monitor locks are reentrant, so a thread that already holds the lock on this
                // provider can call add_ or remove_ again without blocking.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_AudioSourceMoreDataRequiredDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first AudioSourceMoreDataRequired helper equal to handler. If helpers
        /// for other events remain, only this registration ends and the connection stays.
        /// </summary>
        public void remove_AudioSourceMoreDataRequired(_DDgnEngineControlEvents_AudioSourceMoreDataRequiredEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_AudioSourceMoreDataRequiredDelegate != null && eventSinkHelper.m_AudioSourceMoreDataRequiredDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            // The reference released here is the one Init stored since the last
                            // teardown. After this call the provider holds no connection point
                            // until Init runs again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds an AudioSourceEndOfData subscription. Init runs inside the lock, so two threads
        /// subscribing at once cannot both see a null connection point and both look it up.
        /// </summary>
        public void add_AudioSourceEndOfData(_DDgnEngineControlEvents_AudioSourceEndOfDataEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_AudioSourceEndOfDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one AudioSourceEndOfData subscription. Only the first match is removed per call,
        /// even when later entries hold the same handler.
        /// </summary>
        public void remove_AudioSourceEndOfData(_DDgnEngineControlEvents_AudioSourceEndOfDataEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_AudioSourceEndOfDataDelegate != null && eventSinkHelper.m_AudioSourceEndOfDataDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The loop breaks after its single RemoveAt on every path, so the cnt
                            // bound captured before removal is never used against the shorter
                            // list.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to TrainingStatusChanged. When no connection point is held, this call runs
        /// Init first and becomes the owner of the new list's first entry.
        /// </summary>
        public void add_TrainingStatusChanged(_DDgnEngineControlEvents_TrainingStatusChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_TrainingStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first TrainingStatusChanged registration that matches handler. Every change to
        /// the list and the connection point happens while holding the lock on this.
        /// </summary>
        public void remove_TrainingStatusChanged(_DDgnEngineControlEvents_TrainingStatusChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TrainingStatusChangedDelegate != null && eventSinkHelper.m_TrainingStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // If cnt was exactly 1, the list is now empty, so the next steps
                            // release the connection point and clear both fields before breaking.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a DragonBarMessageChanged handler with its own cookie. Repeated adds of one handler
        /// build up separate registrations, and each must be removed by its own call.
        /// </summary>
        public void add_DragonBarMessageChanged(_DDgnEngineControlEvents_DragonBarMessageChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DragonBarMessageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first DragonBarMessageChanged helper equal to handler and unadvises it.
        /// Nothing is removed before the match, so the loop index i is still the correct RemoveAt
        /// index.
        /// </summary>
        public void remove_DragonBarMessageChanged(_DDgnEngineControlEvents_DragonBarMessageChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarMessageChangedDelegate != null && eventSinkHelper.m_DragonBarMessageChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes handler for DragonBarCompatibilityStatusChanged. When it returns normally,
        /// the provider holds a connection point and a non-null list containing the new helper.
        /// </summary>
        public void add_DragonBarCompatibilityStatusChanged(_DDgnEngineControlEvents_DragonBarCompatibilityStatusChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DragonBarCompatibilityStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one DragonBarCompatibilityStatusChanged handler. While the list is null, it
        /// returns after taking and releasing the lock.
        /// </summary>
        public void remove_DragonBarCompatibilityStatusChanged(_DDgnEngineControlEvents_DragonBarCompatibilityStatusChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarCompatibilityStatusChangedDelegate != null && eventSinkHelper.m_DragonBarCompatibilityStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a RecognitionModeChanged subscription. On the first add after a teardown, the
        /// sequence is Init, then Advise; on later adds it is Advise alone.
        /// </summary>
        public void add_RecognitionModeChanged(_DDgnEngineControlEvents_RecognitionModeChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                // The other delegate fields of this helper are left as they are, so this helper
                // answers only to remove_RecognitionModeChanged.
                eventSinkHelper.m_RecognitionModeChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first RecognitionModeChanged registration equal to handler. For example, with
        /// [RecognitionModeChanged R] alone, cnt is 1, so removal also releases the connection
        /// point and nulls both fields.
        /// </summary>
        public void remove_RecognitionModeChanged(_DDgnEngineControlEvents_RecognitionModeChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_RecognitionModeChangedDelegate != null && eventSinkHelper.m_RecognitionModeChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to DragonBarDisplayModeChanged. Each subscription costs one helper object and
        /// one Advise round trip to the event source.
        /// </summary>
        public void add_DragonBarDisplayModeChanged(_DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DragonBarDisplayModeChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first DragonBarDisplayModeChanged helper that matches handler. Helpers after
        /// it in the list, including later ones with the same handler, are left untouched.
        /// </summary>
        public void remove_DragonBarDisplayModeChanged(_DDgnEngineControlEvents_DragonBarDisplayModeChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarDisplayModeChangedDelegate != null && eventSinkHelper.m_DragonBarDisplayModeChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // With cnt 2 or more before the removal, at least one helper stays
                            // advised, so the connection point must not be released yet.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a DragonBarStateChanged subscription. A failure in Init or Advise leaves the list
        /// without a new entry and releases the lock through the finally block.
        /// </summary>
        public void add_DragonBarStateChanged(_DDgnEngineControlEvents_DragonBarStateChangedEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DragonBarStateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first DragonBarStateChanged handler found. Removing a handler that was
        /// added for a different event does not affect this event's helpers, because only this
        /// event's field is compared.
        /// </summary>
        public void remove_DragonBarStateChanged(_DDgnEngineControlEvents_DragonBarStateChangedEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_DragonBarStateChangedDelegate != null && eventSinkHelper.m_DragonBarStateChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to SignalQuality through its own helper and cookie, with the lazy Init and
        /// list registration used by every add_.
        /// </summary>
        public void add_SignalQuality(_DDgnEngineControlEvents_SignalQualityEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                // The handler goes in the SignalQuality field only after the cookie is stored, and
                // both happen before the helper becomes visible in the list.
                eventSinkHelper.m_SignalQualityDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one SignalQuality subscription. With helpers [SignalQuality Q, TopicChanged T],
        /// removing Q sees cnt 2, so it unadvises Q and breaks, leaving T registered.
        /// </summary>
        public void remove_SignalQuality(_DDgnEngineControlEvents_SignalQualityEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_SignalQualityDelegate != null && eventSinkHelper.m_SignalQualityDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Adds a LoginRequestComplete handler. Like every add_, it does not check whether handler
        /// is already registered for this event.
        /// </summary>
        public void add_LoginRequestComplete(_DDgnEngineControlEvents_LoginRequestCompleteEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_LoginRequestCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Ends the first LoginRequestComplete registration equal to handler. The connection
        /// teardown after it depends only on how many helpers of any kind were listed before the
        /// removal.
        /// </summary>
        public void remove_LoginRequestComplete(_DDgnEngineControlEvents_LoginRequestCompleteEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_LoginRequestCompleteDelegate != null && eventSinkHelper.m_LoginRequestCompleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: a LoginRequestComplete helper and a LogoutRequestComplete
                            // helper give cnt 2, so this break keeps the connection for the
                            // remaining logout handler.
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Subscribes to LogoutRequestComplete with a new helper advised on the shared connection
        /// point. The lock keeps its Init check and list update consistent with concurrent
        /// removals.
        /// </summary>
        public void add_LogoutRequestComplete(_DDgnEngineControlEvents_LogoutRequestCompleteEventHandler handler)
        {
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                eventSinkHelper = new _DDgnEngineControlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);

                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_LogoutRequestCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first LogoutRequestComplete helper equal to handler. If it was the last
        /// helper of any event, the provider releases the connection point and clears the list, so
        /// the next add_ runs Init again.
        /// </summary>
        public void remove_LogoutRequestComplete(_DDgnEngineControlEvents_LogoutRequestCompleteEventHandler handler)
        {
            int i, cnt;
            _DDgnEngineControlEvents_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < cnt; i++)
                    {
                        eventSinkHelper = (_DDgnEngineControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_LogoutRequestCompleteDelegate != null && eventSinkHelper.m_LogoutRequestCompleteDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (cnt > 1)
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Keeps the object passed in as the connection point container. No lookup or Advise
        /// happens here; the first add_ of any event does that through Init.
        /// </summary>
        public _DDgnEngineControlEvents_EventProvider(System.Object container)
        {
            // The cast throws InvalidCastException when container does not implement
            // IConnectionPointContainer, so a wrong object fails at construction rather than at
            // the first subscription.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the class's Finalize method directly, then calls GC.SuppressFinalize so the garbage
        /// collector does not run that finalizer again when it collects the object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }



    }
}
