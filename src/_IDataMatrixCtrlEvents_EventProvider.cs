/*
 * Connects .NET handlers to the outgoing events of a COM object that is passed in as a connection
 * point container. The first handler added for any of the ten events looks up one connection point
 * by a fixed interface ID. Each handler then gets its own sink helper, which is advised on that
 * point and keyed by the cookie the point returns. Removing a handler unadvises the first helper
 * that holds an equal delegate; when that helper was the last one, the connection point is
 * released, and the next add starts again from Init. Every adder, remover and the cleanup lock the
 * provider instance, and Dispose runs the same cleanup as removing every handler.
 */
namespace DataMatrixAxLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IDataMatrixCtrlEvents_EventProvider : _IDataMatrixCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which may call it again after the
        /// last handler is removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per handler currently added, across all ten events. It is null before
        /// the first add and again after the last removal or cleanup, at the same times as
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the "initialized" flag: every adder calls Init while it is null, and the
        /// removers and Finalize release it and reset it to null together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only with the lock held and only while m_ConnectionPoint is null, so the helper
        /// list it replaces is already null and no helper is lost.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The fixed interface ID passed to FindConnectionPoint; the sixteen bytes go to the
            // Guid byte-array constructor as they stand.
            Guid riid = new Guid(new byte[] { 0x17, 0xb5, 0xe9, 0x6f, 0x7f, 0xef, 0x8e, 0x48, 0x85, 0x9d, 0xe3, 0xad, 0xc6, 0x54, 0x9d, 0x4f });
            // A failing HRESULT here surfaces as an exception before either field is set, so
            // m_ConnectionPoint stays null and the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh empty list is created on each initialization, including a re-initialization
            // after every handler was removed.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one handler by giving it a dedicated sink helper and connection, so n handlers
        /// added to this event mean n separate Advise cookies. Adding the same delegate twice
        /// creates two helpers, and each one then needs its own remove.
        /// </summary>
        public void add_LButtonDown(_IDataMatrixCtrlEvents_LButtonDownEventHandler value)
        {
            // Locks the provider itself, so all adders, removers and Finalize run one at a time
            // against the shared connection point and list.
            Monitor.Enter(this);
            try
            {
                // Initialization is lazy: no connection point is requested until the first handler
                // of any event is added.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                // Advise writes the cookie straight into the helper; a later Unadvise needs that
                // cookie. If Advise throws, the helper never reaches the list and the finally
                // block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // Only this event's field is set, so the helper answers for this one event, and
                // the removers can tell the helpers apart by which field is non-null.
                helper.m_LButtonDownDelegate = value;
                // The helper is listed only after a successful Advise, so every listed helper
                // holds a live cookie that the removers and Finalize can unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose LButtonDown delegate equals the given handler and ends
        /// its connection. A handler that was never added, or any call made while nothing is
        /// registered, changes nothing.
        /// </summary>
        public void remove_LButtonDown(_IDataMatrixCtrlEvents_LButtonDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // Null when no handler has been added yet, or when the last one has been removed
                // or cleaned up; in that case the call returns without touching the connection
                // point.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Captured before the loop because it serves both as the loop bound and as the
                    // "was this the last helper" test after RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a newly built delegate
                        // for the same method on the same object still matches. Helpers made for
                        // other events have this field null and are skipped.
                        if ((helper.m_LButtonDownDelegate != null) && helper.m_LButtonDownDelegate.Equals(value))
                        {
                            // The helper leaves the list before the connection is ended, so the
                            // list and the live cookies stay in step even though Unadvise is a
                            // call into COM.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Checks the count taken before removal: with count 1 the list is now
                            // empty, so the connection point is released and both fields are
                            // reset, letting the next add run Init again. With count 3, two
                            // helpers stay advised and nothing is released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving right after the first match removes one helper per call,
                            // which pairs with one add per helper. It also keeps the loop from
                            // reading indices that RemoveAt has just shifted.
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown; the handler goes into the helper's LButtonUp field.
        /// </summary>
        public void add_LButtonUp(_IDataMatrixCtrlEvents_LButtonUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the LButtonUp field only.
        /// </summary>
        public void remove_LButtonUp(_IDataMatrixCtrlEvents_LButtonUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LButtonUpDelegate != null) && helper.m_LButtonUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count includes helpers for every event, so the connection point
                            // is released only when this helper was the last of any kind.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown; the handler goes into the helper's MouseMove field, and
        /// that helper gets its own cookie.
        /// </summary>
        public void add_MouseMove(_IDataMatrixCtrlEvents_MouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the MouseMove field.
        /// </summary>
        public void remove_MouseMove(_IDataMatrixCtrlEvents_MouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the LButtonDblClk field.
        /// </summary>
        public void add_LButtonDblClk(_IDataMatrixCtrlEvents_LButtonDblClkEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_LButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the LButtonDblClk field.
        /// </summary>
        public void remove_LButtonDblClk(_IDataMatrixCtrlEvents_LButtonDblClkEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LButtonDblClkDelegate != null) && helper.m_LButtonDblClkDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the RButtonDblClk field.
        /// </summary>
        public void add_RButtonDblClk(_IDataMatrixCtrlEvents_RButtonDblClkEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_RButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the RButtonDblClk field.
        /// </summary>
        public void remove_RButtonDblClk(_IDataMatrixCtrlEvents_RButtonDblClkEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RButtonDblClkDelegate != null) && helper.m_RButtonDblClkDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the RButtonDown field.
        /// </summary>
        public void add_RButtonDown(_IDataMatrixCtrlEvents_RButtonDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_RButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the RButtonDown field.
        /// </summary>
        public void remove_RButtonDown(_IDataMatrixCtrlEvents_RButtonDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RButtonDownDelegate != null) && helper.m_RButtonDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the RButtonUp field.
        /// </summary>
        public void add_RButtonUp(_IDataMatrixCtrlEvents_RButtonUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_RButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the RButtonUp field.
        /// </summary>
        public void remove_RButtonUp(_IDataMatrixCtrlEvents_RButtonUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_RButtonUpDelegate != null) && helper.m_RButtonUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the Click field.
        /// </summary>
        public void add_Click(_IDataMatrixCtrlEvents_ClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the Click field.
        /// </summary>
        public void remove_Click(_IDataMatrixCtrlEvents_ClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the DblClick field.
        /// </summary>
        public void add_DblClick(_IDataMatrixCtrlEvents_DblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the DblClick field.
        /// </summary>
        public void remove_DblClick(_IDataMatrixCtrlEvents_DblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same path as add_LButtonDown, storing the handler in the InvalidDraw field.
        /// </summary>
        public void add_InvalidDraw(_IDataMatrixCtrlEvents_InvalidDrawEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDataMatrixCtrlEvents_SinkHelper helper = new _IDataMatrixCtrlEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InvalidDrawDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_LButtonDown, matching on the InvalidDraw field. Like
        /// every remover, it returns after the first match.
        /// </summary>
        public void remove_InvalidDraw(_IDataMatrixCtrlEvents_InvalidDrawEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDataMatrixCtrlEvents_SinkHelper helper = (_IDataMatrixCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_InvalidDrawDelegate != null) && helper.m_InvalidDrawDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no COM call is made until the first handler is added.
        /// </summary>
        public _IDataMatrixCtrlEvents_EventProvider(object container)
        {
            // The cast needs the argument to implement IConnectionPointContainer; any other object
            // makes the constructor throw InvalidCastException, and a null passes the cast but
            // fails later in Init.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Ends every remaining connection through Finalize. A second call finds no connection
        /// point and does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the runtime not to queue this object's finalizer, since the connections have
            // already been ended here.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The provider's events: each add and remove goes to the method of the same name above.
    /// </summary>
    internal sealed partial class _IDataMatrixCtrlEvents_EventProvider
    {
        /// <summary>
        /// These are explicit interface implementations, so the events can only be reached through
        /// a reference typed as _IDataMatrixCtrlEvents_Event, not through the provider type itself.
        /// </summary>
        event _IDataMatrixCtrlEvents_LButtonDownEventHandler _IDataMatrixCtrlEvents_Event.LButtonDown { add { this.add_LButtonDown(value); } remove { this.remove_LButtonDown(value); } }
        event _IDataMatrixCtrlEvents_LButtonUpEventHandler _IDataMatrixCtrlEvents_Event.LButtonUp { add { this.add_LButtonUp(value); } remove { this.remove_LButtonUp(value); } }
        event _IDataMatrixCtrlEvents_MouseMoveEventHandler _IDataMatrixCtrlEvents_Event.MouseMove { add { this.add_MouseMove(value); } remove { this.remove_MouseMove(value); } }
        event _IDataMatrixCtrlEvents_LButtonDblClkEventHandler _IDataMatrixCtrlEvents_Event.LButtonDblClk { add { this.add_LButtonDblClk(value); } remove { this.remove_LButtonDblClk(value); } }
        event _IDataMatrixCtrlEvents_RButtonDblClkEventHandler _IDataMatrixCtrlEvents_Event.RButtonDblClk { add { this.add_RButtonDblClk(value); } remove { this.remove_RButtonDblClk(value); } }
        event _IDataMatrixCtrlEvents_RButtonDownEventHandler _IDataMatrixCtrlEvents_Event.RButtonDown { add { this.add_RButtonDown(value); } remove { this.remove_RButtonDown(value); } }
        event _IDataMatrixCtrlEvents_RButtonUpEventHandler _IDataMatrixCtrlEvents_Event.RButtonUp { add { this.add_RButtonUp(value); } remove { this.remove_RButtonUp(value); } }
        event _IDataMatrixCtrlEvents_ClickEventHandler _IDataMatrixCtrlEvents_Event.Click { add { this.add_Click(value); } remove { this.remove_Click(value); } }
        event _IDataMatrixCtrlEvents_DblClickEventHandler _IDataMatrixCtrlEvents_Event.DblClick { add { this.add_DblClick(value); } remove { this.remove_DblClick(value); } }
        event _IDataMatrixCtrlEvents_InvalidDrawEventHandler _IDataMatrixCtrlEvents_Event.InvalidDraw { add { this.add_InvalidDraw(value); } remove { this.remove_InvalidDraw(value); } }

        /// <summary>
        /// Unadvises every helper still held and releases the connection point, as the removal of
        /// the last handler does. Nothing is done when no connection point is held.
        /// </summary>
        private void Finalize()
        {
            // Takes the same lock as the adders and removers, so cleanup cannot interleave with an
            // Advise or an Unadvise.
            Monitor.Enter(this);
            try
            {
                // A null connection point means no handler is registered or cleanup has already
                // run; in that state the helper list is null too, and the loop below must not run.
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers for all ten events share this list, so a single pass ends every
                    // connection whatever event it was made for.
                    foreach (_IDataMatrixCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The point is released only after all its cookies are unadvised. Resetting
                    // both fields afterwards leaves the provider as it was before any add, so a
                    // later add would run Init again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

}
