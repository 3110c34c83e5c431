/*
 * Connects .NET event handlers to the COM events of a viewer control through one COM connection
 * point, using add_ and remove_ accessor pairs. The provider is built around the control's
 * IConnectionPointContainer and holds it only weakly. Init looks up the connection point the first
 * time a handler is subscribed. Each add_ call creates a new sink helper, advises it on the
 * connection point and keeps it, with its cookie, in one list shared by all events. Each remove_
 * call finds the helper holding that delegate and unadvises it; when the last helper goes, it
 * releases the connection point, so the next add_ starts over. All of this shared state is changed
 * only inside lock (this).
 */
namespace RDVIEWER50ULib {

    internal sealed partial class _DRdviewer50uEvents_EventProvider :
        _DRdviewer50uEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak reference to the control's connection point container, so the provider does not
        /// keep the control alive. Init reads its Target each time it has to look up the connection
        /// point, so the container must still be reachable at that moment.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Sink helpers that are currently advised, one per registered handler, for all events
        /// together. It is null before the first add_ and again after the last helper is removed;
        /// remove_ methods use that null to tell there is nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the event interface, shared by every helper in the list. Null means
        /// it has not been looked up yet or has already been released, and every add_ method tests
        /// this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
                                                   m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list. The add_ methods call it
        /// under the lock whenever m_ConnectionPoint is null, so it runs on the first subscription
        /// and again after a remove_ has released everything.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Interface identifier of the event interface, given as its 16 raw bytes.
            // FindConnectionPoint takes it by reference and hands back the connection point that
            // serves that interface; a failed lookup surfaces as an exception before
            // m_ConnectionPoint is assigned.
            System.Guid tmpGuid = new System.Guid(new byte[] { 93, 65, 75, 86, 187, 60,
                   136, 76, 149, 110, 198, 27, 96, 114, 143, 253 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                 m_wkConnectionPointContainer.Target).FindConnectionPoint(
                                     ref tmpGuid, out pCP);
            // The out value is already typed as IConnectionPoint, so this cast only restates the
            // type; from here on every add_ and remove_ uses this one shared connection point.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.
                               IConnectionPoint)pCP;

            // The new list replaces the field. This is reached only while the connection point is
            // null, and remove_ methods clear both fields together, so no advised helper is
            // dropped by it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     RDViewer50U 컨트롤에 대하여 메서드(Method)를 수행한 후,
        ///     다운로드가 완료된 후 호출되는 이벤트.
        /// -------------------------------------------------------------------
        public void add_DownloadFinished(
            _DRdviewer50uEvents_DownloadFinishedEventHandler handler)
        {

            // One lock on the provider itself covers every add_ and remove_ method, so the
            // connection point, the helper list and the cookies change together and are never
            // changed by two threads at once.
            lock (this)
            {
                // Null on the very first subscription and after the last helper of any event was
                // removed; Init then looks the connection point up again and creates a new empty
                // list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each handler gets its own helper and its own advise connection. Handlers are not
                // combined into one multicast delegate, so adding the same handler twice makes two
                // helpers and two connections.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise registers the helper as a sink with the control and returns a cookie that
                // names that one connection. If it throws, the helper never reaches the list,
                // though an Init that just ran stays in effect.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because remove_DownloadFinished needs it later
                // to Unadvise exactly this connection.
                helper.m_dwCookie = cookie;
                // Only this event's delegate is assigned on the new helper;
                // remove_DownloadFinished looks at this field alone when it searches for the
                // handler.
                helper.m_DownloadFinishedDelegate =
                    handler;
                // The helper is listed only after Advise succeeded, so every listed helper carries
                // the cookie of a connection it opened.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one registration of handler. It finds the first helper whose download delegate
        /// equals handler, drops it from the list, unadvises its cookie and, if it was the last
        /// helper of any event, releases the connection point. A handler that was never added, a
        /// null handler, or a call made before any add_ leaves everything unchanged.
        /// </summary>
        public void remove_DownloadFinished(
            _DRdviewer50uEvents_DownloadFinishedEventHandler handler)
        {

            lock (this)
            {
                // Null when no helper exists, either before any add_ or after the last removal, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // The count covers helpers for all events, not just this one, and is read once
                    // before the loop. It stays valid only because the loop stops right after the
                    // single RemoveAt.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        // Only the add_ methods put items in the list, and each of them adds a
                        // sink helper, so this cast holds for every item.
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // The null test keeps Equals from being called on an empty field. Equals
                        // on delegates compares target and method, so a new delegate built from
                        // the same method on the same object matches the stored one.
                        if (helper.m_DownloadFinishedDelegate != null &&
                            helper.m_DownloadFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The helper leaves the list before Unadvise runs, so even if Unadvise
                            // throws, the helper stays out of the list and out of later searches.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The cookie saved by add_DownloadFinished tells the control which
                            // advise connection to drop; every other helper keeps its own
                            // connection.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // iEventCount was read before RemoveAt, so 1 here means the list is
                            // now empty. Example: with one ZoomIn and one DownloadFinished handler
                            // listed, the count is 2 and the connection point stays for the ZoomIn
                            // helper; removing that one later reads 1 and releases it.
                            if (iEventCount == 1)
                            {
                                // Releases the runtime callable wrapper held for the connection
                                // point, since no listed helper needs it any more.
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields together puts the provider back in its
                                // starting state, so the next add_ for any event runs Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Only the first match is removed, so a handler added twice needs two
                            // remove_ calls. Stopping here also keeps the loop from indexing past
                            // the shortened list with the stale count.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     RDViewer50U 컨트롤을 클릭하였을 때 발생되는 이벤트.
        /// -------------------------------------------------------------------
        public void add_Clicked(
            _DRdviewer50uEvents_ClickedEventHandler handler)
        {

            // This is the same provider-wide lock used by every other accessor, so a Clicked
            // subscription cannot interleave its list and connection point changes with a removal
            // for another event.
            lock (this)
            {
                // A connection point already obtained for any other event is reused here; Init
                // runs only when none is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // If Advise fails, the exception leaves add_Clicked before anything is listed, and
                // the new helper is simply dropped.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The Clicked delegate is the only one assigned on this helper, which is how
                // remove_Clicked tells its own helpers apart from those of other events in the
                // shared list.
                helper.m_ClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Counterpart of add_Clicked: it removes one helper whose Clicked delegate equals handler
        /// and unadvises it, and does nothing when no such helper is listed.
        /// </summary>
        public void remove_Clicked(
            _DRdviewer50uEvents_ClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Passing a null handler never matches, because Equals on a stored
                        // delegate returns false for null.
                        if (helper.m_ClickedDelegate != null &&
                            helper.m_ClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a single Clicked handler registered on its own gives a
                            // list of 1. Removing it reads iEventCount as 1, so the connection
                            // point is released and both fields become null.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     다음페이지 버튼 클릭이벤트.
        ///     다음페이지 버튼을 클릭하였을 때 지정
        ///     이벤트 핸들러를 호출한다.
        /// -------------------------------------------------------------------
        public void add_NextPageButtonClicked(
            _DRdviewer50uEvents_NextPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // When this event is subscribed after others are already wired, the existing
                // connection point is reused and only a new advise connection is added.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The cookie returned here belongs only to this helper's connection;
                // remove_NextPageButtonClicked passes it back to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NextPageButtonClickedDelegate = handler;
                // The list grows by one for every successful add_, whichever event it is for, and
                // that total is the count the remove_ methods later compare with 1.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches from index 0 upward and removes only the earliest helper whose next-page
        /// delegate equals handler.
        /// </summary>
        public void remove_NextPageButtonClicked(
            _DRdviewer50uEvents_NextPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    // This index loop is bounded by the count read beforehand; that is safe only
                    // because a match is followed by break and never by another iteration.
                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_NextPageButtonClickedDelegate != null &&
                            helper.m_NextPageButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Two next-page handlers registered give a count of 2 on the first
                            // removal, so the connection point is kept; the second removal reads 1
                            // and releases it.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     마지막 페이지버튼을 클릭하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_LastPageButtonClicked(
            _DRdviewer50uEvents_LastPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // This null test is the only trigger for Init, so after a full release the next
                // subscription for any event rebuilds both the connection point and the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A separate helper per registration lets each handler be unadvised on its own,
                // without disturbing the handlers registered for this or any other event.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The last-page delegate is set after Advise has returned; both steps run inside
                // the lock, so no remove_ call can see the helper half filled.
                helper.m_LastPageButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal last-page delegate, then unadvises it; the
        /// loop ends at the first match whether or not other matches follow.
        /// </summary>
        public void remove_LastPageButtonClicked(
            _DRdviewer50uEvents_LastPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Snapshot of the total number of helpers for all events, used after RemoveAt
                    // to tell whether the list just became empty.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_LastPageButtonClickedDelegate != null &&
                            helper.m_LastPageButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Removing by index shifts the later helpers down by one, which is
                            // harmless because the loop breaks right after this step.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Equal to 1 only when this helper was the sole entry before RemoveAt;
                            // any helper left for another event keeps the connection point alive.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     첫페이지버튼을 클릭하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_FirstPageButtonClicked(
            _DRdviewer50uEvents_FirstPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs under the lock, so two first subscriptions on different threads
                    // cannot both look up a connection point.
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Each call opens a new advise connection. Subscribing one handler to this event
                // twice gives two cookies, and the handler is added to two helpers.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FirstPageButtonClickedDelegate = handler;
                // Only listed helpers can later be unadvised, so the list must receive every
                // helper whose Advise succeeded, as this line does.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first-page-click helper for handler, detaches it from the list and from the
        /// control, and releases the connection point when nothing else remains.
        /// </summary>
        public void remove_FirstPageButtonClicked(
            _DRdviewer50uEvents_FirstPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // Also covers a remove_ that arrives after an earlier remove_ emptied and cleared
                // the list; it then returns without any COM call.
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // A delegate built from another method, or from the same method on another
                        // object, is not equal and is left registered.
                        if (helper.m_FirstPageButtonClickedDelegate != null &&
                            helper.m_FirstPageButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: one first-page-click helper plus two helpers for other
                            // events gives iEventCount 3, so only the cookie is unadvised and the
                            // connection point stays.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // With two equal registrations present, only the lower-indexed helper
                            // is taken out on this call.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     이전페이지버튼을 클릭하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_PrevPageButtonClicked(
            _DRdviewer50uEvents_PrevPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // The connection point is looked up lazily, so constructing the provider alone
                // makes no COM call on the container.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // The helper is created before Advise because Advise needs the sink object itself
                // to connect to the control.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Storing the cookie on the helper ties this connection to the helper, so the two
                // are removed together later.
                helper.m_dwCookie = cookie;
                helper.m_PrevPageButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes at most one previous-page registration per call; a handler that is not found, or
        /// a list that is null, makes this a no-op.
        /// </summary>
        public void remove_PrevPageButtonClicked(
            _DRdviewer50uEvents_PrevPageButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        // Items come back from the untyped ArrayList as object and are cast to the
                        // helper type to reach their delegate fields and cookie.
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_PrevPageButtonClickedDelegate != null &&
                            helper.m_PrevPageButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // After this step the list no longer counts this helper, so a later
                            // remove_ for any event sees the reduced total.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // A count of 1 read before removal means this was the final helper;
                            // the connection point is released only in that case.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Ends the search at once; both the single-removal rule and the stale
                            // iEventCount depend on it.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     저장버튼을 클릭(SaveFile메소드를 이용하는 경우 포함)하였을
        ///     때 발생한다.
        /// -------------------------------------------------------------------
        public void add_FileSaveAs(
            _DRdviewer50uEvents_FileSaveAsEventHandler handler)
        {

            lock (this)
            {
                // Shares the one connection point with every other event, since the control
                // exposes all of these events through the same event interface.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // A successful Advise means the control holds this helper as a sink until its
                // cookie is unadvised.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The save-as delegate is the only handler this helper carries, and
                // remove_FileSaveAs matches on it alone.
                helper.m_FileSaveAsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the first registration of handler for save-as, unadvises its connection and, if
        /// the list becomes empty, releases the connection point and the list.
        /// </summary>
        public void remove_FileSaveAs(
            _DRdviewer50uEvents_FileSaveAsEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read before anything is removed; comparing it with 1 afterwards tells
                    // whether the list is now empty without reading Count again.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_FileSaveAsDelegate != null &&
                            helper.m_FileSaveAsDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Removing from the list before unadvising means the helper can no
                            // longer be found by later searches, even if the COM call that follows
                            // throws.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Once cleared, the next add_ for any event must call Init again,
                                // and remove_ methods see a null list and return at once.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서를 ZoomIn 하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomIn(
            _DRdviewer50uEvents_ZoomInEventHandler handler)
        {

            lock (this)
            {
                // The first ZoomIn subscription on a fresh provider lands here and calls Init,
                // which creates the list this method then adds to.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each subscription creates its own helper object, even for a handler that is
                // already registered.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The out cookie is written by the connection point; zero is not tested here, and
                // whatever value comes back is stored as is.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ZoomInDelegate = handler;
                // After this add the helper total is one larger; for example a first ZoomIn
                // subscription on a fresh provider leaves a list of exactly 1.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose zoom-in delegate equals handler and unadvises it; later
        /// equal registrations stay until they are removed one by one.
        /// </summary>
        public void remove_ZoomIn(
            _DRdviewer50uEvents_ZoomInEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Helpers added through other add_ methods may sit at lower indexes; they
                        // fail this test and the loop moves past them.
                        if (helper.m_ZoomInDelegate != null &&
                            helper.m_ZoomInDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: after a single ZoomIn subscription the list holds 1, so
                            // this removal reads 1, releases the connection point and clears both
                            // fields.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서를 ZoomOut 하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomOut(
            _DRdviewer50uEvents_ZoomOutEventHandler handler)
        {

            lock (this)
            {
                // The null test also covers the state left by a remove_ that released everything,
                // so ZoomOut can be subscribed again after all handlers were removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                // The cookie is an out parameter that Advise always assigns before it returns
                // normally.
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Setting this field is what makes the helper a ZoomOut registration; no other
                // delegate field is assigned on it here.
                helper.m_ZoomOutDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Takes out one zoom-out registration per call, matched by delegate equality, and releases
        /// the shared connection point only when no helper of any event remains.
        /// </summary>
        public void remove_ZoomOut(
            _DRdviewer50uEvents_ZoomOutEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // This total includes helpers registered for every other event, so a zoom-out
                    // removal alone rarely reaches 1 while other events are still subscribed.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ZoomOutDelegate != null &&
                            helper.m_ZoomOutDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The control stops calling this helper once its cookie is unadvised,
                            // while the other advised helpers keep receiving events.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Because both fields are nulled here, the list and the connection
                                // point are always both set or both null outside the lock, apart
                                // from an Init whose first Advise then failed.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     인쇄설정버튼을 클릭하였을 때 발생한다.
        /// -------------------------------------------------------------------
        public void add_PrintSetupButtonClicked(
            _DRdviewer50uEvents_PrintSetupButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // All add_ methods take the same lock before reading m_ConnectionPoint, so the
                // null test and the Init that follows act as one step.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper per print-setup subscription; each is later matched and unadvised on
                // its own.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise runs inside the lock, so the list and the set of advised cookies change
                // together as far as this provider is concerned.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintSetupButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one print-setup registration of handler and, if that helper was the only one
        /// listed, lets go of the connection point.
        /// </summary>
        public void remove_PrintSetupButtonClicked(
            _DRdviewer50uEvents_PrintSetupButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        // Each list entry is read by index; the list holds helpers for all events
                        // in the order they were added.
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_PrintSetupButtonClickedDelegate != null &&
                            helper.m_PrintSetupButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // The count is compared after RemoveAt but was taken before it, so 1
                            // means the list is empty now, not that one helper is left.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Leaves the loop after the single removal; iEventCount no longer
                            // matches the list from this point on.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     인쇄버튼을 클릭(PrintFile메소드를 이용하는 경우 포함)하였을 때
        ///     발생한다.
        /// -------------------------------------------------------------------
        public void add_PrintButtonClicked(
            _DRdviewer50uEvents_PrintButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // A print-button subscription waits here while any other accessor on the same
                // provider holds the lock.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // A new advise connection is made for every registration, so the control keeps one
                // sink per listed helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is filled, so the helper is found again only by
                // remove_PrintButtonClicked.
                helper.m_PrintButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest print-button helper whose delegate equals handler; with none
        /// listed, the method returns without touching the connection point.
        /// </summary>
        public void remove_PrintButtonClicked(
            _DRdviewer50uEvents_PrintButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Because delegate Equals compares method and target, unsubscribing with a
                        // freshly built delegate for the same method on the same object works.
                        if (helper.m_PrintButtonClickedDelegate != null &&
                            helper.m_PrintButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Taking the helper out by index, then unadvising it with its stored
                            // cookie, detaches this one registration completely.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: a print-button helper listed with a ZoomIn helper gives
                            // iEventCount 2; after this removal the connection point remains for
                            // the ZoomIn helper.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     첫페이지버튼을 클릭하여 첫페이지 표시 완료후 발생한다.
        /// -------------------------------------------------------------------
        public void add_FirstPageButtonFinished(
            _DRdviewer50uEvents_FirstPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // Subscriptions to this event reuse whatever connection point earlier
                // subscriptions for any event obtained.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                // The cookie is declared here and filled by Advise before it is stored on the
                // helper.
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The first-page-finished delegate alone marks this helper; a handler subscribed
                // to the first-page click event is held in a separate helper and field.
                helper.m_FirstPageButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds and detaches the first first-page-finished helper equal to handler; all helpers
        /// for other events are left untouched.
        /// </summary>
        public void remove_FirstPageButtonFinished(
            _DRdviewer50uEvents_FirstPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    // The loop never runs past iEventCount - 1, and that bound still holds for the
                    // original list because a match is followed by break.
                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_FirstPageButtonFinishedDelegate != null &&
                            helper.m_FirstPageButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // When this was the last helper, the COM connection point is released
                            // and m_ConnectionPoint is nulled before the lock is let go.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Later matches, if the handler was registered more than once, need
                            // further remove_FirstPageButtonFinished calls.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     저장을 호출한 후 저장이 완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_FileSaveAsFinished(
            _DRdviewer50uEvents_FileSaveAsFinishedEventHandler handler)
        {

            lock (this)
            {
                // If the save-as-finished subscription is the first on this provider, Init must
                // succeed here before Advise can run.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                // Each subscription receives its own cookie value from the connection point.
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FileSaveAsFinishedDelegate = handler;
                // The listed helper is what remove_FileSaveAsFinished searches, so its delegate
                // field and cookie must both be set before this add, as they are.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes a single save-as-finished registration equal to handler, unadvises it, and
        /// releases the connection point when the list would be empty.
        /// </summary>
        public void remove_FileSaveAsFinished(
            _DRdviewer50uEvents_FileSaveAsFinishedEventHandler handler)
        {

            lock (this)
            {
                // Calling remove_ when nothing was ever added finds a null list and returns
                // without error.
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_FileSaveAsFinishedDelegate != null &&
                            helper.m_FileSaveAsFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The remaining helpers keep their relative order after RemoveAt, so a
                            // later removal still finds the earliest equal registration first.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                // This release happens only on the path where the last helper was
                                // just removed; while any helper is listed, the connection point
                                // stays held.
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     마지막페이지버튼을 클릭하여 마지막페이지 표시완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_LastPageButtonFinished(
            _DRdviewer50uEvents_LastPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // Reached with a null connection point only before the first subscription or after
                // a full release.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A helper is never reused across subscriptions; a new one is made even when an
                // equal handler is already registered.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The control records this sink when Advise succeeds and gives back the cookie
                // that must later be passed to Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LastPageButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one add_LastPageButtonFinished for handler: list entry out first, then the advise
        /// connection, then the connection point if nothing is left.
        /// </summary>
        public void remove_LastPageButtonFinished(
            _DRdviewer50uEvents_LastPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // A count of 0 cannot occur here, because an emptied list is set to null and
                    // the null test above skips the loop.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_LastPageButtonFinishedDelegate != null &&
                            helper.m_LastPageButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Only the matched helper is taken out; the other last-page-finished
                            // registrations, if any, remain listed.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // With three helpers listed for any events, this reads 3 and keeps the
                            // connection point; only a removal that starts from 1 releases it.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     다음페이지버튼을 클릭하여 다음페이지 표시완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_NextPageButtonFinished(
            _DRdviewer50uEvents_NextPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // The lock taken above makes this check and any Init that follows a single step
                // for concurrent subscribers.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise is the step that can fail with a COM error; everything before it is local
                // to this call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Holding the next-page-finished delegate in its own field lets one helper type
                // serve every event while each registration stays tied to one event.
                helper.m_NextPageButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first next-page-finished helper whose delegate equals handler and unadvises
        /// that helper's cookie.
        /// </summary>
        public void remove_NextPageButtonFinished(
            _DRdviewer50uEvents_NextPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Total across all events, read once; it is not refreshed after RemoveAt.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_NextPageButtonFinishedDelegate != null &&
                            helper.m_NextPageButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The list shrinks by one here, before the COM call that detaches the
                            // sink.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Reached with 1 only when this removal emptied the list; the release
                            // that follows drops the connection point for every event at once.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     이전페이지버튼을 클릭하여 이전페이지 표시완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_PrevPageButtonFinished(
            _DRdviewer50uEvents_PrevPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // A previous-page-finished subscription after a full release brings back both the
                // connection point and a new list through Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper, one cookie, one delegate: the unit that a remove_ call later takes
                // out.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this delegate is set, so this helper is invisible to every remove_ method
                // except remove_PrevPageButtonFinished.
                helper.m_PrevPageButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks for an equal previous-page-finished delegate among all listed helpers and detaches
        /// the first one found.
        /// </summary>
        public void remove_PrevPageButtonFinished(
            _DRdviewer50uEvents_PrevPageButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Helpers registered for other events are skipped here even when their own
                        // handler is the same delegate object.
                        if (helper.m_PrevPageButtonFinishedDelegate != null &&
                            helper.m_PrevPageButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: two previous-page-finished handlers and nothing else give 2
                            // on the first removal and 1 on the second; only the second releases
                            // the connection point.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // No more searching after a hit; duplicates stay registered.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     인쇄버튼을 클릭(PrintFile메소드를 이용하는 경우 포함)한 후
        ///     인쇄작업이 완료한 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_PrintButtonFinished(
            _DRdviewer50uEvents_PrintButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // The lock also keeps this subscription from running while a remove_ is in the
                // middle of releasing the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Subscribing to print-button-finished opens another advise connection on the
                // shared connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The print-button-finished delegate is stored here; its removal is matched on
                // this field only.
                helper.m_PrintButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the earliest equal print-button-finished registration and releases the shared
        /// resources when it was the only helper left.
        /// </summary>
        public void remove_PrintButtonFinished(
            _DRdviewer50uEvents_PrintButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The total before removal; comparing it with 1 is the only emptiness test the
                    // method makes.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_PrintButtonFinishedDelegate != null &&
                            helper.m_PrintButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise uses the cookie that Advise returned for this same helper
                            // in add_PrintButtonFinished.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // From here on the provider holds no connection point until a
                                // later add_ calls Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     인쇄설정버튼을 클릭하여 인쇄설정작업이 완료한 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_PrintSetupButtonFinished(
            _DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // Init is skipped whenever any subscription for any event already holds the
                // connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise may fail, in which case the helper is not listed and no cookie is kept
                // for it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Marks this helper as a print-setup-finished registration by filling only that
                // delegate field.
                helper.m_PrintSetupButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one print-setup-finished registration equal to handler, unadvises it, and
        /// releases everything when it was the last helper.
        /// </summary>
        public void remove_PrintSetupButtonFinished(
            _DRdviewer50uEvents_PrintSetupButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Equal delegates compare method and target; a delegate from a different
                        // object with the same method is left in place.
                        if (helper.m_PrintSetupButtonFinishedDelegate != null &&
                            helper.m_PrintSetupButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // The release below runs only when the pre-removal total was exactly
                            // 1.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // The for loop ends here on a match; with no match it runs through all
                            // iEventCount entries and changes nothing.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서 ZoomIn 완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomInFinished(
            _DRdviewer50uEvents_ZoomInFinishedEventHandler handler)
        {

            lock (this)
            {
                // ZoomInFinished shares the connection point with ZoomIn and every other event;
                // only the helper and delegate differ.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper per subscription keeps each registration removable by itself.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The cookie returned is the handle the control uses to identify this sink on
                // Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ZoomInFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first zoom-in-finished helper equal to handler, drops and unadvises it, and
        /// releases the connection point if the list is now empty.
        /// </summary>
        public void remove_ZoomInFinished(
            _DRdviewer50uEvents_ZoomInFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Counts every listed helper, so removals for other events also decide when
                    // this one is the last.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ZoomInFinishedDelegate != null &&
                            helper.m_ZoomInFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The helper is gone from the list before its connection is closed.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a ZoomIn and a ZoomInFinished helper give 2 here, so
                            // the connection point stays for the ZoomIn helper.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서 ZoomOut 완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomOutFinished(
            _DRdviewer50uEvents_ZoomOutFinishedEventHandler handler)
        {

            lock (this)
            {
                // First zoom-out-finished subscription on a fresh provider: the connection point
                // is null and Init runs.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Each registration, including a repeated one, yields a separate cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the zoom-out-finished field is filled, which keeps this helper out of every
                // other event's removal search.
                helper.m_ZoomOutFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Takes out at most one zoom-out-finished registration, matched by delegate equality, and
        /// leaves all others registered.
        /// </summary>
        public void remove_ZoomOutFinished(
            _DRdviewer50uEvents_ZoomOutFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    // Iterates by index over a list that changes at most once per call, just
                    // before the loop exits.
                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ZoomOutFinishedDelegate != null &&
                            helper.m_ZoomOutFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // A value of 1 here means that, after RemoveAt, no helper of any event
                            // remains.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     엑셀파일이 AutoView되었을때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ViewExcelFinished(
            _DRdviewer50uEvents_ViewExcelFinishedEventHandler handler)
        {

            lock (this)
            {
                // The excel-view-finished subscription reuses the existing connection point when
                // one is already held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Created per call; the helper is never shared between two handlers.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Once advised, the helper stays a sink of the control until its cookie is
                // unadvised.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ViewExcelFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the first helper whose view-excel-finished delegate equals handler and releases
        /// the connection point when no helpers remain.
        /// </summary>
        public void remove_ViewExcelFinished(
            _DRdviewer50uEvents_ViewExcelFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The pre-removal total across all events; it is not adjusted after the
                    // RemoveAt below.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ViewExcelFinishedDelegate != null &&
                            helper.m_ViewExcelFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Removing first and unadvising second keeps the list from ever
                            // holding a helper whose connection was already dropped.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Nulling both fields here is what lets add_ methods use
                                // m_ConnectionPoint == null as their only test for
                                // re-initialisation.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     파일을 오픈(OpenFile메소드를 이용하는 경우 포함)한 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_FileOpenFinished(
            _DRdviewer50uEvents_FileOpenFinishedEventHandler handler)
        {

            lock (this)
            {
                // A file-open-finished subscription made after all handlers were removed finds
                // null here and runs Init again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The advise connection is opened before the helper is listed, so a failing Advise
                // leaves the list unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The file-open-finished delegate is the one field tying this helper to its event.
                helper.m_FileOpenFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first equal file-open-finished registration and its advise connection; a
        /// handler that is not found causes no change.
        /// </summary>
        public void remove_FileOpenFinished(
            _DRdviewer50uEvents_FileOpenFinishedEventHandler handler)
        {

            lock (this)
            {
                // A null list means that no helper of any event exists, so there is nothing to
                // search.
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_FileOpenFinishedDelegate != null &&
                            helper.m_FileOpenFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Index i is the position of the matched helper in the combined list
                            // of all events.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: a lone file-open-finished helper gives 1, so the connection
                            // point is released right after its Unadvise.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     HTTP 문서인 경우 파일로컬로 로딩이 완료하여 원본파일을 저장한
        ///     후 발생한다.
        /// -------------------------------------------------------------------
        public void add_HttpDataFileSaved(
            _DRdviewer50uEvents_HttpDataFileSavedEventHandler handler)
        {

            lock (this)
            {
                // All subscriptions, whatever event they are for, meet at this same null test
                // before touching the connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // This helper will carry only the http-data-file-saved delegate and its own
                // cookie.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Opens a new advise connection; the returned cookie is stored next so the
                // connection can be closed later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HttpDataFileSavedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one http-data-file-saved registration equal to handler and lets go of the
        /// connection point when that empties the list.
        /// </summary>
        public void remove_HttpDataFileSaved(
            _DRdviewer50uEvents_HttpDataFileSavedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // The null test keeps Equals from being called on an empty field; a match
                        // requires the same method on the same target.
                        if (helper.m_HttpDataFileSavedDelegate != null &&
                            helper.m_HttpDataFileSavedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The stored cookie closes exactly this helper's connection; the
                            // helpers still listed keep receiving events.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Ending at the first match means a repeated registration needs
                            // repeated removal.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     하이퍼 링크 시 발생한다.
        /// -------------------------------------------------------------------
        public void add_HlinkClicked(
            _DRdviewer50uEvents_HlinkClickedEventHandler handler)
        {

            lock (this)
            {
                // Hyperlink-click subscriptions share the one connection point with all other
                // events.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                // Filled by Advise through the out parameter before it is stored on the helper.
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the hyperlink delegate is set; remove_HlinkClicked matches on this field
                // alone.
                helper.m_HlinkClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper whose hyperlink delegate equals handler, detaches it and, if it
        /// was the last helper, releases the connection point.
        /// </summary>
        public void remove_HlinkClicked(
            _DRdviewer50uEvents_HlinkClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once; after the single removal the list is one shorter than this value.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_HlinkClickedDelegate != null &&
                            helper.m_HlinkClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The helper's cookie is still held in the local variable after it
                            // leaves the list, so Unadvise can use it next.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: with three hyperlink handlers registered, removals read 3,
                            // 2 and then 1; only the third releases the connection point.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     미리보기 화면비율을 폭맞춤으로 표시한 상태에서 화면비율을
        ///     기본 비율(100%)로 다시 보여주는 명령 실행 직후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomDefault(
            _DRdviewer50uEvents_ZoomDefaultEventHandler handler)
        {

            lock (this)
            {
                // ZoomDefault shares the connection point with every other event; Init runs only
                // when none is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Per-subscription helper; the control sees one sink for each registered handler.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The zoom-default delegate alone is stored on this helper, keeping it apart from
                // the zoom-default-finished helpers.
                helper.m_ZoomDefaultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest zoom-default helper equal to handler and unadvises it; nothing
        /// happens when the list is null or holds no match.
        /// </summary>
        public void remove_ZoomDefault(
            _DRdviewer50uEvents_ZoomDefaultEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Helpers for ZoomDefaultFinished, even with the same handler, fail this
                        // test because the field checked here differs.
                        if (helper.m_ZoomDefaultDelegate != null &&
                            helper.m_ZoomDefaultDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Releasing happens only when no helper of any event is left.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     미리보기 화면비율을 폭맞춤으로 표시한 상태에서 화면비율을
        ///     기본 비율(100%)로 다시 보여주는 명령 완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomDefaultFinished(
            _DRdviewer50uEvents_ZoomDefaultFinishedEventHandler handler)
        {

            lock (this)
            {
                // After a full release, the next zoom-default-finished subscription re-creates the
                // connection point and the list here.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // A COM failure in Advise leaves this method before the helper is listed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The only delegate field set on this helper, used later to match it for removal.
                helper.m_ZoomDefaultFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one zoom-default-finished registration and its connection; the shared
        /// connection point goes only with the last helper.
        /// </summary>
        public void remove_ZoomDefaultFinished(
            _DRdviewer50uEvents_ZoomDefaultFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The snapshot includes every helper for every event; a value above 1 keeps
                    // the connection point held.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ZoomDefaultFinishedDelegate != null &&
                            helper.m_ZoomDefaultFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Entries after index i move down by one; the loop does not continue,
                            // so no entry is skipped or read twice.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Leaves the provider with no connection point and no list, the
                                // same state it had before its first add_.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     미리보기 화면비율을 페이지맞춤으로 표시한 상태에서 화면비율을
        ///     기본 비율(100%)로 다시 보여주는 명령 실행 직후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomPage(
            _DRdviewer50uEvents_ZoomPageEventHandler handler)
        {

            lock (this)
            {
                // Zoom-page subscriptions reuse the connection point obtained by any earlier add_.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each registration gets its own helper so it can be detached without touching
                // others.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The cookie from Advise becomes the key for closing this connection in
                // remove_ZoomPage.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ZoomPageDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first zoom-page helper whose delegate equals handler and takes it out of both
        /// the list and the control's sinks.
        /// </summary>
        public void remove_ZoomPage(
            _DRdviewer50uEvents_ZoomPageEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // A null handler never matches, so removing null leaves every registration
                        // in place.
                        if (helper.m_ZoomPageDelegate != null &&
                            helper.m_ZoomPageDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: one zoom-page helper and nothing else gives 1, so both
                            // fields are cleared after Unadvise.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     미리보기 화면비율을 페이지맞춤으로 표시한 상태에서 화면비율을
        ///     기본 비율(100%)로 다시 보여주는 명령 완료 후 발생한다.
        /// -------------------------------------------------------------------
        public void add_ZoomPageFinished(
            _DRdviewer50uEvents_ZoomPageFinishedEventHandler handler)
        {

            lock (this)
            {
                // The zoom-page-finished subscription needs a connection point; Init supplies one
                // when the field is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper for this single registration of handler.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The zoom-page-finished delegate is the field remove_ZoomPageFinished later
                // compares against.
                helper.m_ZoomPageFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one zoom-page-finished registration equal to handler and releases the connection
        /// point when it was the only helper.
        /// </summary>
        public void remove_ZoomPageFinished(
            _DRdviewer50uEvents_ZoomPageFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal, across all events; only the value 1 triggers the
                    // release.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ZoomPageFinishedDelegate != null &&
                            helper.m_ZoomPageFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Taking the helper out of the list before Unadvise keeps later
                            // searches from finding it.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // With m_ConnectionPoint back to null, the next add_ for any event
                                // runs Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     서버출력완료 후 발생하는 이벤트
        /// -------------------------------------------------------------------
        public void add_ServerPrintFinished(
            _DRdviewer50uEvents_ServerPrintFinishedEventHandler handler)
        {

            lock (this)
            {
                // Server-print-finished subscriptions take the same path as every other event;
                // only the delegate field differs.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise opens this registration's own connection and returns its cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The server-print-finished delegate is set on this helper alone and matched later
                // by remove_ServerPrintFinished.
                helper.m_ServerPrintFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the first equal server-print-finished registration; nothing happens when no
        /// helper is listed.
        /// </summary>
        public void remove_ServerPrintFinished(
            _DRdviewer50uEvents_ServerPrintFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // A match requires delegate equality on this event's own field; helpers
                        // for other events never match here.
                        if (helper.m_ServerPrintFinishedDelegate != null &&
                            helper.m_ServerPrintFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: this helper plus a PrintResult helper give 2, so the
                            // connection point stays for the PrintResult helper.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서컨텐츠 중 다음문서 버튼을 클릭하였을 때
        /// -------------------------------------------------------------------
        public void add_NextDocButtonClicked(
            _DRdviewer50uEvents_NextDocButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // A next-document-click subscription finds the existing connection point unless
                // nothing has been subscribed since the last full release.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Fresh helper per subscription, even for a handler that is already registered.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the next-document-click delegate is stored, so this helper is found only by
                // remove_NextDocButtonClicked.
                helper.m_NextDocButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest next-document-click helper whose delegate equals handler and
        /// unadvises its cookie.
        /// </summary>
        public void remove_NextDocButtonClicked(
            _DRdviewer50uEvents_NextDocButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Total helpers of all events at entry; not refreshed after the removal.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_NextDocButtonClickedDelegate != null &&
                            helper.m_NextDocButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Closes only this helper's connection; the connection point stays in
                            // use for the rest.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // A value of 1 means the list is empty after RemoveAt, and the shared
                            // COM objects can go.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     문서컨텐츠 중 이전문서 버튼을 클릭하였을 때
        /// -------------------------------------------------------------------
        public void add_PrevDocButtonClicked(
            _DRdviewer50uEvents_PrevDocButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // Previous-document-click subscriptions also start by making sure a connection
                // point is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Each registration is its own advise connection with its own cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrevDocButtonClickedDelegate = handler;
                // Listing the helper after Advise keeps only connected helpers in the list.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one previous-document-click registration equal to handler and releases
        /// everything when it was the last helper.
        /// </summary>
        public void remove_PrevDocButtonClicked(
            _DRdviewer50uEvents_PrevDocButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // The delegate-equality test compares method and target, so a freshly
                        // built delegate for the same method on the same object removes the
                        // earlier registration.
                        if (helper.m_PrevDocButtonClickedDelegate != null &&
                            helper.m_PrevDocButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // After one removal the loop ends; a duplicate registration stays
                            // until another call.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        /// 문서컨텐츠에서 다음문서 버튼을 클릭하여 다음문서로 이동이 완료되
        /// 면 호출되는 이벤트
        /// -------------------------------------------------------------------
        public void add_NextDocButtonFinished(
            _DRdviewer50uEvents_NextDocButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // The next-document-finished subscription relies on Init only when the connection
                // point is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A helper holds exactly one registration; two subscriptions mean two helpers.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The next-document-finished delegate is what ties this helper to its event.
                helper.m_NextDocButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first next-document-finished helper equal to handler, then closes its
        /// connection, then releases the connection point if nothing is left.
        /// </summary>
        public void remove_NextDocButtonFinished(
            _DRdviewer50uEvents_NextDocButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The value compared with 1 below; it includes helpers from every event.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_NextDocButtonFinishedDelegate != null &&
                            helper.m_NextDocButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The list loses this helper before Unadvise runs.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: with a single next-document-finished helper the count
                            // is 1, so the release path runs.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        /// 문서컨텐츠에서 이전문서 버튼을 클릭하여 이전문서로 이동이 완료
        /// 되면 호출되는 이벤트
        /// -------------------------------------------------------------------
        public void add_PrevDocButtonFinished(
            _DRdviewer50uEvents_PrevDocButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                // Entering with a null connection point sends this subscription through Init
                // first.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise connects the helper as a sink; the cookie stored next is what identifies
                // it later.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the previous-document-finished field is set on this helper.
                helper.m_PrevDocButtonFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Takes out one previous-document-finished registration matched by delegate equality and
        /// releases the shared connection point only when no helpers remain.
        /// </summary>
        public void remove_PrevDocButtonFinished(
            _DRdviewer50uEvents_PrevDocButtonFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Helpers of every event count toward this total.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_PrevDocButtonFinishedDelegate != null &&
                            helper.m_PrevDocButtonFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Removes exactly the matched helper; other helpers keep their
                            // positions apart from the shift after index i.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Only an entry count of 1 leads to releasing the connection point.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     QueryServer 에서 출력물 데이터가 존재하지 않은 경우
        /// -------------------------------------------------------------------
        public void add_NoDataReturnedFromQuery(
            _DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler handler)
        {

            lock (this)
            {
                // No-data subscriptions share the connection point; Init runs here only when none
                // is held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A dedicated helper lets this registration be removed without affecting any
                // other.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stores the no-data delegate as this helper's only handler.
                helper.m_NoDataReturnedFromQueryDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds and detaches the first helper whose no-data delegate equals handler; a call with
        /// nothing listed does nothing.
        /// </summary>
        public void remove_NoDataReturnedFromQuery(
            _DRdviewer50uEvents_NoDataReturnedFromQueryEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // The null test skips helpers with nothing in this field before Equals is
                        // called.
                        if (helper.m_NoDataReturnedFromQueryDelegate != null &&
                            helper.m_NoDataReturnedFromQueryDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: with a no-data helper and a ReportFinished helper listed,
                            // this reads 2 and keeps the connection point.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     Report가 완료되면 Report결과를 돌려준다.
        /// -------------------------------------------------------------------
        public void add_ReportFinished(
            _DRdviewer50uEvents_ReportFinishedEventHandler handler)
        {

            lock (this)
            {
                // Report-finished subscriptions follow the same lazy initialisation as all others.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // A new advise connection is opened per subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The report-finished delegate is the sole handler on this helper and the field
                // its removal is matched on.
                helper.m_ReportFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one report-finished registration equal to handler, unadvises it and, if the list
        /// would be empty, releases the connection point.
        /// </summary>
        public void remove_ReportFinished(
            _DRdviewer50uEvents_ReportFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Pre-removal total of helpers for all events.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ReportFinishedDelegate != null &&
                            helper.m_ReportFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // After RemoveAt the helper is reachable only through the local
                            // variable, which is used for Unadvise next.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // Both fields are cleared together so later add_ and remove_ calls
                                // see a consistent empty state.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     Hwp파일이 AutoView되었을때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ViewHwpFinished(
            _DRdviewer50uEvents_ViewHwpFinishedEventHandler handler)
        {

            lock (this)
            {
                // Hwp-view-finished subscriptions reuse a held connection point or trigger Init
                // when there is none.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each subscription, repeated or not, gets a new helper.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // The cookie returned identifies this single connection.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ViewHwpFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the earliest helper whose hwp-view-finished delegate equals handler; the
        /// connection point goes only with the last helper.
        /// </summary>
        public void remove_ViewHwpFinished(
            _DRdviewer50uEvents_ViewHwpFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Matching uses this event's own delegate field, so helpers for other
                        // events are never removed here.
                        if (helper.m_ViewHwpFinishedDelegate != null &&
                            helper.m_ViewHwpFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a lone hwp-view-finished helper gives 1, and the
                            // connection point is released after Unadvise.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     SaveFile 에서 타 포맷으로 자동 변환하여 Save 할 때 상태를
        ///     리턴한다.
        /// -------------------------------------------------------------------
        public void add_SaveFileFinished(
            _DRdviewer50uEvents_SaveFileFinishedEventHandler handler)
        {

            lock (this)
            {
                // A save-file-finished subscription made first on a fresh provider runs Init here.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper per registration of handler.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the save-file-finished delegate is stored; remove_SaveFileFinished matches
                // on it.
                helper.m_SaveFileFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one save-file-finished registration equal to handler, closes its connection and
        /// releases the shared connection point when that leaves no helpers.
        /// </summary>
        public void remove_SaveFileFinished(
            _DRdviewer50uEvents_SaveFileFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Includes helpers registered for every other event.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_SaveFileFinishedDelegate != null &&
                            helper.m_SaveFileFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise takes the cookie kept on the helper since its
                            // add_SaveFileFinished call.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Ends after the first match, so only one registration is removed per
                            // call.
                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     인쇄가 완료되면 인쇄결과를 반환함
        /// -------------------------------------------------------------------
        public void add_PrintFinished(
            _DRdviewer50uEvents_PrintFinishedEventHandler handler)
        {

            lock (this)
            {
                // Print-finished subscriptions go through the same lock-then-lazy-Init path as
                // every other event.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Opens this registration's own advise connection on the shared connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The print-finished delegate alone marks this helper's event.
                helper.m_PrintFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first print-finished helper equal to handler and detaches it from the list and
        /// from the control.
        /// </summary>
        public void remove_PrintFinished(
            _DRdviewer50uEvents_PrintFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // A delegate for another method, or for the same method on another object,
                        // does not match and stays registered.
                        if (helper.m_PrintFinishedDelegate != null &&
                            helper.m_PrintFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: three helpers listed for any events give 3, so only this
                            // helper's connection is closed.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     하위페이지분리저장 완료 후 발생한다.(전체문서 또는 지정했던
        ///     문서가 여러 하위페이지로 분리되어 저장된 경우)
        /// -------------------------------------------------------------------
        public void add_SaveSubPagesFinished(
            _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler handler)
        {

            lock (this)
            {
                // When subscribing to sub-page-save-finished, an already held connection point is
                // reused.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A separate helper per registration, never shared.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the sub-page-save-finished delegate, the one field
                // remove_SaveSubPagesFinished checks.
                helper.m_SaveSubPagesFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one sub-page-save-finished registration matched by delegate equality and
        /// releases the connection point when no helper remains.
        /// </summary>
        public void remove_SaveSubPagesFinished(
            _DRdviewer50uEvents_SaveSubPagesFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Total of all listed helpers before removal.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_SaveSubPagesFinishedDelegate != null &&
                            helper.m_SaveSubPagesFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // Taken out of the list first, then unadvised.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                // With nothing left, the provider drops its connection point and
                                // list until the next add_.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     Pdf파일이 AutoView되었을때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ViewPDFFinished(
            _DRdviewer50uEvents_ViewPDFFinishedEventHandler handler)
        {

            lock (this)
            {
                // Pdf-view-finished subscriptions use the same shared connection point as every
                // other event.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper for this registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                // Advise returns this registration's cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ViewPDFFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the earliest pdf-view-finished helper equal to handler, and releases the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_ViewPDFFinished(
            _DRdviewer50uEvents_ViewPDFFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Equal delegates compare target and method; only this event's field is
                        // examined.
                        if (helper.m_ViewPDFFinishedDelegate != null &&
                            helper.m_ViewPDFFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a pdf-view-finished helper listed with an
                            // excel-view-finished helper gives 2, so the connection point is kept.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     Ppt파일이 AutoView되었을때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ViewPptFinished(
            _DRdviewer50uEvents_ViewPptFinishedEventHandler handler)
        {

            lock (this)
            {
                // Init runs for a ppt-view-finished subscription only when no connection point is
                // held.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper even when this handler is already registered.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ppt-view-finished delegate is assigned on this helper.
                helper.m_ViewPptFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one ppt-view-finished registration equal to handler and its connection; does
        /// nothing when the list is null.
        /// </summary>
        public void remove_ViewPptFinished(
            _DRdviewer50uEvents_ViewPptFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // All helpers of all events are counted here.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ViewPptFinishedDelegate != null &&
                            helper.m_ViewPptFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Equal to 1 only when this removal emptied the list.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     Word파일이 AutoView되었을때 발생한다.
        /// -------------------------------------------------------------------
        public void add_ViewWordFinished(
            _DRdviewer50uEvents_ViewWordFinishedEventHandler handler)
        {

            lock (this)
            {
                // Word-view-finished subscriptions share the connection point; Init fills it in
                // when it is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each registration gets its own helper and cookie.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The word-view-finished delegate is the one this helper carries.
                helper.m_ViewWordFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first word-view-finished helper equal to handler, drops it and unadvises it,
        /// and releases the connection point when none remain.
        /// </summary>
        public void remove_ViewWordFinished(
            _DRdviewer50uEvents_ViewWordFinishedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Snapshot taken before removal and compared with 1 afterwards.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ViewWordFinishedDelegate != null &&
                            helper.m_ViewWordFinishedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The remaining helpers keep their order, so the earliest equal
                            // registration is always found first.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     출력결과가 리턴된다.
        /// -------------------------------------------------------------------
        public void add_PrintResult(
            _DRdviewer50uEvents_PrintResultEventHandler handler)
        {

            lock (this)
            {
                // Print-result subscriptions reuse any connection point already held by the
                // provider.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Fresh helper per subscription.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The print-result delegate is set alone; remove_PrintResult matches on this
                // field.
                helper.m_PrintResultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one print-result registration equal to handler and closes its advise connection;
        /// the connection point goes only with the last helper.
        /// </summary>
        public void remove_PrintResult(
            _DRdviewer50uEvents_PrintResultEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // A null handler never matches, so removing null changes nothing.
                        if (helper.m_PrintResultDelegate != null &&
                            helper.m_PrintResultDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: two print-result handlers registered alone give 2, then 1;
                            // only the second removal releases.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     프린터 드라이버가 지원되지 않는다.
        /// -------------------------------------------------------------------
        public void add_NotMatchPrinter(
            _DRdviewer50uEvents_NotMatchPrinterEventHandler handler)
        {

            lock (this)
            {
                // Not-match-printer subscriptions follow the shared lazy initialisation.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper per registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the not-match-printer delegate is stored on this helper.
                helper.m_NotMatchPrinterDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the first helper whose not-match-printer delegate equals handler, and releases
        /// the connection point if the list would be empty.
        /// </summary>
        public void remove_NotMatchPrinter(
            _DRdviewer50uEvents_NotMatchPrinterEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Counts helpers for every event.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_NotMatchPrinterDelegate != null &&
                            helper.m_NotMatchPrinterDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Closes only this helper's connection with its stored cookie.
                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     POS출력결과가 리턴된다.
        /// -------------------------------------------------------------------
        public void add_PosPrintResult(
            _DRdviewer50uEvents_PosPrintResultEventHandler handler)
        {

            lock (this)
            {
                // PosPrintResult subscriptions share the one connection point; Init runs only when
                // it is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper for this registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigns the PosPrintResult delegate, the field remove_PosPrintResult compares.
                helper.m_PosPrintResultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one PosPrintResult registration equal to handler and releases the connection
        /// point when no helpers remain.
        /// </summary>
        public void remove_PosPrintResult(
            _DRdviewer50uEvents_PosPrintResultEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Only this event's field is compared, so helpers registered for
                        // PrintResult are not touched here.
                        if (helper.m_PosPrintResultDelegate != null &&
                            helper.m_PosPrintResultDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // A pre-removal total of 1 means this was the last helper of any
                            // event.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     출력결과가 리턴된다.
        /// -------------------------------------------------------------------
        public void add_TFPrintResult(
            _DRdviewer50uEvents_TFPrintResultEventHandler handler)
        {

            lock (this)
            {
                // TFPrintResult subscriptions reuse a held connection point or trigger Init.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Separate helper per registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the TFPrintResult delegate is assigned on this helper.
                helper.m_TFPrintResultDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper whose TFPrintResult delegate equals handler and detaches it;
        /// nothing happens when none is listed.
        /// </summary>
        public void remove_TFPrintResult(
            _DRdviewer50uEvents_TFPrintResultEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Matching is on this event's own field, so a PrintResult or
                        // PosPrintResult registration of the same handler is left alone.
                        if (helper.m_TFPrintResultDelegate != null &&
                            helper.m_TFPrintResultDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a lone TFPrintResult helper gives 1, so the connection
                            // point is released and both fields are nulled.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     툴바버튼을 선택하였을 때
        /// -------------------------------------------------------------------
        public void add_ToolbarButtonClicked(
            _DRdviewer50uEvents_ToolbarButtonClickedEventHandler handler)
        {

            lock (this)
            {
                // Toolbar-button subscriptions take the same lazy path to the shared connection
                // point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper per registration of handler.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The toolbar-button delegate is the only handler this helper carries.
                helper.m_ToolbarButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one toolbar-button registration equal to handler, unadvises it, and releases the
        /// connection point when the list becomes empty.
        /// </summary>
        public void remove_ToolbarButtonClicked(
            _DRdviewer50uEvents_ToolbarButtonClickedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Total listed helpers across events, read once.
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ToolbarButtonClickedDelegate != null &&
                            helper.m_ToolbarButtonClickedDelegate.Equals
                                           ((object)handler) == true)
                        {
                            // The helper leaves the list before its connection is closed.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     RDOn 컨트롤에서 동작 중 내부 로그 트레이스가 필요할 때 발생
        ///     한다.
        /// -------------------------------------------------------------------
        public void add_RdOnTrace(
            _DRdviewer50uEvents_RdOnTraceEventHandler handler)
        {

            lock (this)
            {
                // RdOnTrace subscriptions share the connection point with all other events.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper for this registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the RdOnTrace delegate is assigned on this helper, and remove_RdOnTrace
                // matches on it.
                helper.m_RdOnTraceDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the earliest RdOnTrace registration equal to handler and releases the shared
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_RdOnTrace(
            _DRdviewer50uEvents_RdOnTraceEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // The null test keeps Equals from being called on an empty field.
                        if (helper.m_RdOnTraceDelegate != null &&
                            helper.m_RdOnTraceDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Example: an RdOnTrace helper next to one ToolbarButtonClicked helper
                            // gives 2, so the connection point stays.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     차트 개체에서 시리즈에 마우스가 올라갔을 때 발생 한다.
        /// -------------------------------------------------------------------
        public void add_ChartOnMouseSeries(
            _DRdviewer50uEvents_ChartOnMouseSeriesEventHandler handler)
        {

            lock (this)
            {
                // Chart mouse-over subscriptions reuse the held connection point or call Init when
                // it is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A separate helper per registration.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The chart mouse-over delegate is the only one stored on this helper.
                helper.m_ChartOnMouseSeriesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose chart mouse-over delegate equals handler, unadvises it
        /// and, if nothing remains, releases the connection point.
        /// </summary>
        public void remove_ChartOnMouseSeries(
            _DRdviewer50uEvents_ChartOnMouseSeriesEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        // Only this event's field is compared; chart-click registrations of the
                        // same handler are kept.
                        if (helper.m_ChartOnMouseSeriesDelegate != null &&
                            helper.m_ChartOnMouseSeriesDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// -------------------------------------------------------------------
        /// -------------------------------------------------------------------
        ///     차트 개체의 시리즈에 클릭하면  발생 한다.
        /// -------------------------------------------------------------------
        public void add_ChartClickSeries(
            _DRdviewer50uEvents_ChartClickSeriesEventHandler handler)
        {

            lock (this)
            {
                // Chart-click subscriptions use the same shared connection point, with Init only
                // when it is null.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // One helper per registration of handler.
                _DRdviewer50uEvents_SinkHelper helper =
                    new _DRdviewer50uEvents_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the chart-click delegate is assigned; remove_ChartClickSeries matches on
                // it.
                helper.m_ChartClickSeriesDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one chart-click registration equal to handler and releases the connection point
        /// when that empties the list.
        /// </summary>
        public void remove_ChartClickSeries(
            _DRdviewer50uEvents_ChartClickSeriesEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int iEventCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < iEventCount; i++)
                    {
                        _DRdviewer50uEvents_SinkHelper helper =
                              (_DRdviewer50uEvents_SinkHelper)
                                       m_aEventSinkHelpers[i];

                        if (helper.m_ChartClickSeriesDelegate != null &&
                            helper.m_ChartClickSeriesDelegate.Equals
                                           ((object)handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.
                                            Unadvise(helper.m_dwCookie);

                            // Worked case: a chart-click and a chart mouse-over helper give 2, so
                            // only this helper's cookie is unadvised.
                            if (iEventCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.
                                        ReleaseComObject(m_ConnectionPoint);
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
        /// Keeps the given control only through its connection point container and makes no COM
        /// call yet; the connection point is looked up on the first add_.
        /// </summary>
        public _DRdviewer50uEvents_EventProvider(object container)
        {
            // The cast throws if container does not provide IConnectionPointContainer, so a wrong
            // object fails at construction. Passing false makes the reference short: it stops
            // tracking the object once the object is finalized.
            m_wkConnectionPointContainer = new System.WeakReference
                                           ((System.
                                 Runtime.
                                 InteropServices.
                                 ComTypes.
                                 IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Runs the provider's Finalize method directly, then tells the garbage collector not to
        /// finalize the provider again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Without this call the garbage collector could run the finalizer a second time after
            // Dispose already ran it.
            System.GC.SuppressFinalize(this);
        }
    }
}
