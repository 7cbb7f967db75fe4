/*
 * Lets .NET code subscribe to the control's COM events through ordinary event add and remove
 * calls. An add goes through one of the add_ methods, which under lock(this) calls Init on first
 * use to get the connection point for the _DaCtlEvents interface from the container passed to the
 * constructor. It then advises a fresh _DaCtlEvents_SinkHelper holding the handler and records
 * that helper in a shared list. A remove scans that list for the helper whose field for that event
 * kind equals the handler, unadvises its cookie and, when the list empties, releases the
 * connection point so the next add starts over with Init. Dispose does the same teardown for
 * whatever helpers remain, and the explicit interface events at the end only forward to these
 * methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace DoubleAgentCtl
{
    /// <summary>
    /// Bridges .NET event add and remove calls to the control's COM connection point. All event
    /// kinds share one connection point, with one sink helper and one cookie per registered
    /// handler, and the connection point is released when the last handler of any kind is removed
    /// or the provider is disposed.
    /// </summary>
    internal sealed class _DaCtlEvents_EventProvider : _DaCtlEvents_Event, IDisposable 
    {
        /// <summary>
        /// Keeps only the container; no connection point is looked up and nothing is advised until
        /// the first add. The argument must implement IConnectionPointContainer, or the cast below
        /// throws InvalidCastException here in the constructor.
        /// </summary>
        public _DaCtlEvents_EventProvider(Object container)
            {
                // A null container passes this cast and is kept, so the failure shows up only at
                // the first add, when Init calls FindConnectionPoint on it and throws
                // NullReferenceException.
                m_ConnectionPointContainer = (IConnectionPointContainer) container;
            }
        /// <summary>
        /// Registers one ActivateInput handler as its own COM subscription: each call advises a new
        /// sink helper and gets its own cookie, even when the same delegate is added again. Adding
        /// a handler twice therefore leaves two helpers and two cookies, and it takes two calls to
        /// remove_ActivateInput to take both out.
        /// </summary>
        public void add_ActivateInput (_DaCtlEvents_ActivateInputEventHandler Delegate)
            {
                // Every add and remove method and Dispose lock this same instance, so the lazy
                // Init, the Advise and the list update happen as one step with respect to each
                // other; any other code that locks the provider object waits on them too.
                lock(this)
                {
                    // The connection point is looked up lazily, on the first add after
                    // construction or after the last remove or Dispose released it.
                    if (m_ConnectionPoint == null)
                    {
                        // Init sets both the connection point and an empty helper list; if
                        // FindConnectionPoint throws, the exception leaves this method before
                        // anything is advised, and both fields stay null so the next add tries
                        // again.
                        Init();
                    }
                    // A fresh helper per handler; the helper is the sink passed to Advise, so it
                    // is the object the connection point is given to call back.
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    // Advise writes the cookie straight into the helper's m_dwCookie field, which
                    // is the only record of it; the matching remove and Dispose pass that same
                    // value to Unadvise. If Advise throws, the helper is never listed and the
                    // handler is not stored anywhere, though a connection point fetched by Init
                    // just before stays held with an empty list.
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    // The handler is stored after Advise succeeds; only this one delegate field is
                    // assigned on the helper, which is what lets the remove methods tell handlers
                    // of different kinds apart in the shared list.
                    helper.m_ActivateInputDelegate = Delegate;
                    // The list keeps helpers in the order they were added, and the remove methods
                    // scan it from the front, so of two equal handlers the earlier one is removed
                    // first.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Takes out at most one ActivateInput subscription: the first listed helper whose
        /// ActivateInput delegate equals the argument. A delegate that was never added, or was
        /// already removed, matches nothing and the call returns without effect.
        /// </summary>
        public void remove_ActivateInput (_DaCtlEvents_ActivateInputEventHandler Delegate)
            {
                lock(this)
                {
                    // A null list means no connection point is held, either because nothing was
                    // added since construction or because the last remove or Dispose released it;
                    // there is then nothing to unadvise.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before the loop and is not updated after RemoveAt;
                        // this holds up only because the loop breaks right after the one removal.
                        // It also tells whether the removed helper was the last one: a count of 1
                        // before removal means the list is now empty.
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            // The cast holds for every entry, since the only items ever put in the
                            // list are the sink helpers created by the add_ methods.
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            // Helpers of other kinds are passed over because their ActivateInput
                            // field was never assigned by an add. Equals compares the delegates'
                            // targets and methods, so a handler written as the same method group
                            // on the same object matches even though a new delegate object was
                            // created for the remove. A null argument never matches, and neither
                            // does a helper added with a null delegate, which then stays advised
                            // until Dispose.
                            if (helper.m_ActivateInputDelegate != null && helper.m_ActivateInputDelegate.Equals(Delegate))
                            {
                                // The helper is dropped from the list before Unadvise, so if
                                // Unadvise throws, the list no longer holds it and neither this
                                // method nor Dispose will unadvise that cookie again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with this helper's own cookie ends only this one
                                // subscription; other helpers, of this kind or any other, stay
                                // advised on the same connection point.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with helpers [ActivateInput A, Click B] the count is 2,
                                // so removing A keeps the connection point for B; a later
                                // remove_Click(B) reads a count of 1, removes the last helper and
                                // takes this branch.
                                if (count == 1)
                                {
                                    // ReleaseComObject drops the runtime callable wrapper's
                                    // reference to the connection point, and both fields go back
                                    // to null together, which is the state the add methods test to
                                    // decide that Init must run again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop after the first match: the captured count is now one larger
                                // than the list, and only one subscription is removed per call
                                // even if more helpers hold an equal delegate.
                                break;
                            }
                        }
                    }
                }
            }
        /// <summary>
        /// Same steps as add_ActivateInput, storing the handler in m_DeactivateInputDelegate; if
        /// this is the first handler of any kind, the Init call below fetches the connection point
        /// shared by all kinds.
        /// </summary>
        public void add_DeactivateInput (_DaCtlEvents_DeactivateInputEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Example: after one ActivateInput handler was added, the connection point
                        // is already set and this branch is skipped; after that handler's removal
                        // it is null again and Init runs anew.
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DeactivateInputDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Matches on m_DeactivateInputDelegate only, so an ActivateInput helper holding the same
        /// delegate object is not touched by this call.
        /// </summary>
        public void remove_DeactivateInput (_DaCtlEvents_DeactivateInputEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_DeactivateInputDelegate != null && helper.m_DeactivateInputDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing here depends on the count across all kinds, not just
                                // DeactivateInput handlers: a lone DeactivateInput helper next to
                                // a Click helper makes the count 2, and the connection point
                                // stays.
                                if (count == 1)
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
        /// A Click handler gets its own helper and cookie just as every other kind does; handlers
        /// share nothing except the connection point and the list.
        /// </summary>
        public void add_Click (_DaCtlEvents_ClickEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    // The out argument is a field of the helper, so the cookie lands in the object
                    // that is then stored in the list; no separate table of cookies is kept.
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ClickDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: list [Click A, Show B, Click A]; remove_Click(A) sees count 3, matches at index
        /// 0, removes and unadvises that helper and leaves [Show B, Click A], so the second
        /// registration of A stays active.
        /// </summary>
        public void remove_Click (_DaCtlEvents_ClickEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds one DblClick subscription; calling it with a handler already added for Click
        /// creates a separate helper, since the kinds are kept in different fields.
        /// </summary>
        public void add_DblClick (_DaCtlEvents_DblClickEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DblClickDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// When the list holds no DblClick helper, the loop reads every entry, finds no match and
        /// returns with the connection point and list unchanged.
        /// </summary>
        public void remove_DblClick (_DaCtlEvents_DblClickEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count equals the list size before this removal, so 1 here means
                                // this DblClick helper was the only subscription of any kind left.
                                if (count == 1)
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
        /// Registers a DragStart handler; the lock is held across Advise, so a remove on another
        /// thread waits until the helper is both advised and listed.
        /// </summary>
        public void add_DragStart (_DaCtlEvents_DragStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DragStartDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// A handler that is a combined delegate is stored as one helper, and Equals on delegates
        /// compares whole invocation lists, so only an equal combination removes it; removing one
        /// of its parts here matches nothing.
        /// </summary>
        public void remove_DragStart (_DaCtlEvents_DragStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_DragStartDelegate != null && helper.m_DragStartDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a DragComplete subscription; when m_ConnectionPoint is already set, as it is while
        /// any handler remains, the add costs one Advise and one list append.
        /// </summary>
        public void add_DragComplete (_DaCtlEvents_DragCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DragCompleteDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Uses the same first-match scan as the other removes, keyed on m_DragCompleteDelegate.
        /// </summary>
        public void remove_DragComplete (_DaCtlEvents_DragCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_DragCompleteDelegate != null && helper.m_DragCompleteDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: handlers [DragStart A, DragComplete B]; removing B
                                // reads count 2, so the connection point is kept for A.
                                if (count == 1)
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
        /// Adds a Show subscription. No duplicate check is made, so hooking the same handler in two
        /// places leaves two advised helpers for it.
        /// </summary>
        public void add_Show (_DaCtlEvents_ShowEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ShowDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Only one Show helper is removed per call; to remove all registrations of a handler added
        /// n times, call this n times.
        /// </summary>
        public void remove_Show (_DaCtlEvents_ShowEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_ShowDelegate != null && helper.m_ShowDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // The release happens inside the lock, so no add can see the
                                    // connection point after ReleaseComObject but before it is set
                                    // to null.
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
        /// Adds a Hide subscription; the handler is stored in m_HideDelegate only after Advise
        /// returns a cookie.
        /// </summary>
        public void add_Hide (_DaCtlEvents_HideEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_HideDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// After Dispose the list is null, so a remove that follows Dispose returns without doing
        /// anything.
        /// </summary>
        public void remove_Hide (_DaCtlEvents_HideEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_HideDelegate != null && helper.m_HideDelegate.Equals(Delegate))
                            {
                                // RemoveAt shifts later helpers down by one; the loop does not
                                // continue past this point, so no index is skipped or read out of
                                // range.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a RequestStart subscription; it behaves like every other add_ method, differing
        /// only in the helper field written.
        /// </summary>
        public void add_RequestStart (_DaCtlEvents_RequestStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_RequestStartDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: with [RequestStart A] only, count is 1, index 0 matches, the helper is removed
        /// and unadvised, and the connection point is released because the list is now empty.
        /// </summary>
        public void remove_RequestStart (_DaCtlEvents_RequestStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_RequestStartDelegate != null && helper.m_RequestStartDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // Setting both fields to null leaves the provider in the same
                                    // state as just after construction, apart from the container,
                                    // which is kept for the next Init.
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
        /// Adds a RequestComplete subscription; if Init runs here and the container has no
        /// connection point for the _DaCtlEvents interface, FindConnectionPoint fails and the
        /// exception propagates out of this add.
        /// </summary>
        public void add_RequestComplete (_DaCtlEvents_RequestCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_RequestCompleteDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes the first RequestComplete helper equal to the handler; helpers before and after
        /// it keep their order.
        /// </summary>
        public void remove_RequestComplete (_DaCtlEvents_RequestCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_RequestCompleteDelegate != null && helper.m_RequestCompleteDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a Restart subscription; after Dispose this still works, since Dispose nulls the
        /// connection point and this branch then calls Init to fetch a new one from the same
        /// container.
        /// </summary>
        public void add_Restart (_DaCtlEvents_RestartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_RestartDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: list [Restart A, Restart A]; the first call removes index 0 and keeps the
        /// connection point because count was 2; the second sees count 1 and releases it.
        /// </summary>
        public void remove_Restart (_DaCtlEvents_RestartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_RestartDelegate != null && helper.m_RestartDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a Shutdown subscription with its own helper and cookie.
        /// </summary>
        public void add_Shutdown (_DaCtlEvents_ShutdownEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ShutdownDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one Shutdown subscription; no exception is raised when the handler is not found.
        /// </summary>
        public void remove_Shutdown (_DaCtlEvents_ShutdownEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            // The null test comes first so that Equals is never called on an
                            // unassigned field.
                            if (helper.m_ShutdownDelegate != null && helper.m_ShutdownDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a Bookmark subscription; this method only makes the helper an advised sink on the
        /// shared connection point and records it in the list.
        /// </summary>
        public void add_Bookmark (_DaCtlEvents_BookmarkEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_BookmarkDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Searches all helpers of every kind in add order and takes the first Bookmark match.
        /// </summary>
        public void remove_Bookmark (_DaCtlEvents_BookmarkEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_BookmarkDelegate != null && helper.m_BookmarkDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count still holds the size before RemoveAt, so this is the test
                                // for an empty list after removal; comparing with 0 here would
                                // never release.
                                if (count == 1)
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
        /// Adds a Command subscription; the lock makes the null check on the connection point and
        /// the Init that follows a single step, so two first adds on different threads cannot both
        /// call Init.
        /// </summary>
        public void add_Command (_DaCtlEvents_CommandEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_CommandDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one Command subscription, matching by delegate equality rather than by reference
        /// identity of the delegate object.
        /// </summary>
        public void remove_Command (_DaCtlEvents_CommandEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_CommandDelegate != null && helper.m_CommandDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds an IdleStart subscription in the same four steps as the other add_ methods: ensure
        /// the connection point, create a helper, advise it, then store the handler and list the
        /// helper.
        /// </summary>
        public void add_IdleStart (_DaCtlEvents_IdleStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_IdleStartDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: list [IdleStart A, IdleComplete B, IdleStart C]; remove_IdleStart(C) checks
        /// index 0 (not equal), skips index 1, whose IdleStart field no add assigned, matches index
        /// 2, and keeps the connection point since count was 3.
        /// </summary>
        public void remove_IdleStart (_DaCtlEvents_IdleStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_IdleStartDelegate != null && helper.m_IdleStartDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds an IdleComplete subscription. Nothing here checks the argument, so a null handler
        /// still gets an advised helper and a cookie.
        /// </summary>
        public void add_IdleComplete (_DaCtlEvents_IdleCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_IdleCompleteDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one IdleComplete subscription; a handler passed as null finds nothing, so a
        /// helper added with null can only be unadvised by Dispose.
        /// </summary>
        public void remove_IdleComplete (_DaCtlEvents_IdleCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_IdleCompleteDelegate != null && helper.m_IdleCompleteDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a Move subscription; each add grows the list by one, so between Init and release
        /// the list length equals the number of completed adds minus the helpers taken out by
        /// removes.
        /// </summary>
        public void add_Move (_DaCtlEvents_MoveEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_MoveDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one Move subscription by the same scan, which is linear in the number of helpers
        /// of all kinds.
        /// </summary>
        public void remove_Move (_DaCtlEvents_MoveEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_MoveDelegate != null && helper.m_MoveDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // After this release the next add of any kind, not only Move,
                                    // calls Init again.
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
        /// Adds a Size subscription with its own helper and cookie.
        /// </summary>
        public void add_Size (_DaCtlEvents_SizeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_SizeDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one Size subscription; helpers for Move or any other kind never match here even
        /// if they hold the very same delegate.
        /// </summary>
        public void remove_Size (_DaCtlEvents_SizeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_SizeDelegate != null && helper.m_SizeDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a BalloonShow subscription; the lock is taken on the provider itself, the same
        /// object each explicit event accessor forwards to.
        /// </summary>
        public void add_BalloonShow (_DaCtlEvents_BalloonShowEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_BalloonShowDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: list [BalloonShow A]; remove_BalloonShow(B) with a different handler reads
        /// count 1, finds no equal delegate, and leaves both the helper and the connection point in
        /// place, since release happens only inside a match.
        /// </summary>
        public void remove_BalloonShow (_DaCtlEvents_BalloonShowEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_BalloonShowDelegate != null && helper.m_BalloonShowDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a BalloonHide subscription; since the method is public, code holding the class
        /// reference can call it directly as well as through the interface event.
        /// </summary>
        public void add_BalloonHide (_DaCtlEvents_BalloonHideEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_BalloonHideDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one BalloonHide subscription; a remove call before any add does nothing because
        /// the list is still null.
        /// </summary>
        public void remove_BalloonHide (_DaCtlEvents_BalloonHideEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_BalloonHideDelegate != null && helper.m_BalloonHideDelegate.Equals(Delegate))
                            {
                                // Unadvise uses the cookie Advise returned for this very helper.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a HelpComplete subscription; like every add_ method it returns nothing, so the
        /// cookie is reachable only through the listed helper.
        /// </summary>
        public void add_HelpComplete (_DaCtlEvents_HelpCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_HelpCompleteDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one HelpComplete subscription.
        /// </summary>
        public void remove_HelpComplete (_DaCtlEvents_HelpCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_HelpCompleteDelegate != null && helper.m_HelpCompleteDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // Releasing the connection point does not touch the container,
                                    // which the constructor set and nothing here changes.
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
        /// Adds a ListenStart subscription.
        /// </summary>
        public void add_ListenStart (_DaCtlEvents_ListenStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ListenStartDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one ListenStart subscription; the list entry goes first, then the COM
        /// subscription, then possibly the connection point.
        /// </summary>
        public void remove_ListenStart (_DaCtlEvents_ListenStartEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_ListenStartDelegate != null && helper.m_ListenStartDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a ListenComplete subscription; if Init ran in this call, m_aEventSinkHelpers is a
        /// new empty list and this Add makes its count 1.
        /// </summary>
        public void add_ListenComplete (_DaCtlEvents_ListenCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ListenCompleteDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Example: [ListenStart A, ListenComplete B]; remove_ListenStart(A) leaves [ListenComplete
        /// B] with the connection point held, and remove_ListenComplete(B) then reads count 1 and
        /// releases it.
        /// </summary>
        public void remove_ListenComplete (_DaCtlEvents_ListenCompleteEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_ListenCompleteDelegate != null && helper.m_ListenCompleteDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds a DefaultCharacterChange subscription with its own helper and cookie.
        /// </summary>
        public void add_DefaultCharacterChange (_DaCtlEvents_DefaultCharacterChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DefaultCharacterChangeDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes the first DefaultCharacterChange helper equal to the handler.
        /// </summary>
        public void remove_DefaultCharacterChange (_DaCtlEvents_DefaultCharacterChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            // Delegate equality takes the target into account, so a handler bound
                            // to a different instance of the same class does not match.
                            if (helper.m_DefaultCharacterChangeDelegate != null && helper.m_DefaultCharacterChangeDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds an AgentPropertyChange subscription.
        /// </summary>
        public void add_AgentPropertyChange (_DaCtlEvents_AgentPropertyChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_AgentPropertyChangeDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one AgentPropertyChange subscription; with several equal registrations the
        /// earliest listed is the one unadvised.
        /// </summary>
        public void remove_AgentPropertyChange (_DaCtlEvents_AgentPropertyChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_AgentPropertyChangeDelegate != null && helper.m_AgentPropertyChangeDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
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
        /// Adds an ActiveClientChange subscription; like every other kind it goes into the same
        /// list and onto the same connection point.
        /// </summary>
        public void add_ActiveClientChange (_DaCtlEvents_ActiveClientChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _DaCtlEvents_SinkHelper helper = new _DaCtlEvents_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_ActiveClientChangeDelegate = Delegate;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
        /// <summary>
        /// Removes one ActiveClientChange subscription.
        /// </summary>
        public void remove_ActiveClientChange (_DaCtlEvents_ActiveClientChangeEventHandler Delegate)
            {
                lock(this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var helper = (_DaCtlEvents_SinkHelper) m_aEventSinkHelpers[i];
                            if (helper.m_ActiveClientChangeDelegate != null && helper.m_ActiveClientChangeDelegate.Equals(Delegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The same release rule as every other remove: only the removal
                                // that empties the list of all kinds lets go of the connection
                                // point.
                                if (count == 1)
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
        // The events of _DaCtlEvents_Event, each joined to its add_ and remove_ method above.
        event _DaCtlEvents_ActivateInputEventHandler _DaCtlEvents_Event.ActivateInput { add { add_ActivateInput(value); } remove { remove_ActivateInput(value); } }
        /// <summary>
        /// Explicit implementation means these events are reached only through a _DaCtlEvents_Event
        /// reference; += and -= on them call the public add_ and remove_ methods, which take the
        /// lock themselves.
        /// </summary>
        event _DaCtlEvents_DeactivateInputEventHandler _DaCtlEvents_Event.DeactivateInput { add { add_DeactivateInput(value); } remove { remove_DeactivateInput(value); } }
        event _DaCtlEvents_ClickEventHandler _DaCtlEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _DaCtlEvents_DblClickEventHandler _DaCtlEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _DaCtlEvents_DragStartEventHandler _DaCtlEvents_Event.DragStart { add { add_DragStart(value); } remove { remove_DragStart(value); } }
        event _DaCtlEvents_DragCompleteEventHandler _DaCtlEvents_Event.DragComplete { add { add_DragComplete(value); } remove { remove_DragComplete(value); } }
        event _DaCtlEvents_ShowEventHandler _DaCtlEvents_Event.Show { add { add_Show(value); } remove { remove_Show(value); } }
        event _DaCtlEvents_HideEventHandler _DaCtlEvents_Event.Hide { add { add_Hide(value); } remove { remove_Hide(value); } }
        event _DaCtlEvents_RequestStartEventHandler _DaCtlEvents_Event.RequestStart { add { add_RequestStart(value); } remove { remove_RequestStart(value); } }
        event _DaCtlEvents_RequestCompleteEventHandler _DaCtlEvents_Event.RequestComplete { add { add_RequestComplete(value); } remove { remove_RequestComplete(value); } }
        event _DaCtlEvents_RestartEventHandler _DaCtlEvents_Event.Restart { add { add_Restart(value); } remove { remove_Restart(value); } }
        event _DaCtlEvents_ShutdownEventHandler _DaCtlEvents_Event.Shutdown { add { add_Shutdown(value); } remove { remove_Shutdown(value); } }
        event _DaCtlEvents_BookmarkEventHandler _DaCtlEvents_Event.Bookmark { add { add_Bookmark(value); } remove { remove_Bookmark(value); } }
        event _DaCtlEvents_CommandEventHandler _DaCtlEvents_Event.Command { add { add_Command(value); } remove { remove_Command(value); } }
        event _DaCtlEvents_IdleStartEventHandler _DaCtlEvents_Event.IdleStart { add { add_IdleStart(value); } remove { remove_IdleStart(value); } }
        event _DaCtlEvents_IdleCompleteEventHandler _DaCtlEvents_Event.IdleComplete { add { add_IdleComplete(value); } remove { remove_IdleComplete(value); } }
        event _DaCtlEvents_MoveEventHandler _DaCtlEvents_Event.Move { add { add_Move(value); } remove { remove_Move(value); } }
        event _DaCtlEvents_SizeEventHandler _DaCtlEvents_Event.Size { add { add_Size(value); } remove { remove_Size(value); } }
        event _DaCtlEvents_BalloonShowEventHandler _DaCtlEvents_Event.BalloonShow { add { add_BalloonShow(value); } remove { remove_BalloonShow(value); } }
        event _DaCtlEvents_BalloonHideEventHandler _DaCtlEvents_Event.BalloonHide { add { add_BalloonHide(value); } remove { remove_BalloonHide(value); } }
        event _DaCtlEvents_HelpCompleteEventHandler _DaCtlEvents_Event.HelpComplete { add { add_HelpComplete(value); } remove { remove_HelpComplete(value); } }
        event _DaCtlEvents_ListenStartEventHandler _DaCtlEvents_Event.ListenStart { add { add_ListenStart(value); } remove { remove_ListenStart(value); } }
        event _DaCtlEvents_ListenCompleteEventHandler _DaCtlEvents_Event.ListenComplete { add { add_ListenComplete(value); } remove { remove_ListenComplete(value); } }
        event _DaCtlEvents_DefaultCharacterChangeEventHandler _DaCtlEvents_Event.DefaultCharacterChange { add { add_DefaultCharacterChange(value); } remove { remove_DefaultCharacterChange(value); } }
        event _DaCtlEvents_AgentPropertyChangeEventHandler _DaCtlEvents_Event.AgentPropertyChange { add { add_AgentPropertyChange(value); } remove { remove_AgentPropertyChange(value); } }
        /// <summary>
        /// The events declare no backing field; the sink helpers in m_aEventSinkHelpers are the
        /// only place handlers are kept.
        /// </summary>
        event _DaCtlEvents_ActiveClientChangeEventHandler _DaCtlEvents_Event.ActiveClientChange { add { add_ActiveClientChange(value); } remove { remove_ActiveClientChange(value); } }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the last
        /// remove would, then suppresses finalization for this instance.
        /// </summary>
        public void Dispose ()
        {
            // The lock keeps Dispose from running between another thread's Init and Advise, or in
            // the middle of a remove.
            lock(this)
            {
                // A null connection point means nothing is advised, so a second Dispose, or one
                // before any add, skips straight to SuppressFinalize.
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null whenever the connection point is, since Init sets both
                    // and every release clears both, so this loop needs no null check.
                    foreach (_DaCtlEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // Each remaining helper, of any kind, is unadvised with its own cookie;
                        // the list is only read here, then dropped as a whole below.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released once, after all cookies are unadvised, since Unadvise needs the
                    // connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null the provider is back in its pre-add state, so a later
                    // add calls Init again rather than failing.
                    m_aEventSinkHelpers = null;
                }
            }
            // Outside the lock, and run even when nothing was advised.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Called only from the add_ methods, inside their lock and only when m_ConnectionPoint is
        /// null; it fetches the connection point and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint cpoint = null;
            // The interface identifier of the outgoing event interface whose connection point is
            // requested from the container: that of _DaCtlEvents, which the sink helper implements,
            // so that Advise on the returned point accepts the sink.
            Guid iid = typeof(_DaCtlEvents).GUID;
            // If the container has no connection point for that interface, FindConnectionPoint
            // fails with an HRESULT that interop turns into an exception, and the fields below are
            // left unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out cpoint);
            // Both fields are set before the calling add reaches Advise, so that add can advise
            // and list its helper.
            m_ConnectionPoint = cpoint;
            // A new list each time Init runs; any previous list was already set to null by the
            // remove or Dispose that released the last connection point.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Set once in the constructor and never replaced, so every Init asks the same container,
        /// including after a release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers of all event kinds in add order, one per advised handler; non-null exactly
        /// when m_ConnectionPoint is, and read only under lock(this).
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and null again after the last handler is removed
        /// or the provider is disposed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    } 

}
