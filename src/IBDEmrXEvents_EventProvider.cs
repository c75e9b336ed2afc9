/*
 * Turns the component's connection-point callbacks into ordinary .NET events. Each add accessor
 * calls Add with a lambda that stores the handler in one delegate field of a new sink; Add advises
 * that sink on the connection point, which it looks up on first use and then keeps. Each remove
 * accessor calls Remove with a lambda that reads the same field back, and Remove unadvises the
 * matching sink by the cookie that Advise returned. Because every added handler gets its own sink,
 * handlers attach and detach independently, and adding the same handler twice advises two sinks.
 * One lock serializes all lookups, advises and unadvises.
 */
#pragma warning disable CS1591

namespace AltaZa
{
    /// <summary>
    /// Attaches handlers to the component's events: each added handler gets a sink of its own,
    /// advised on the component's IBDEmrXEvents connection point and unadvised with its cookie when
    /// the handler is removed.
    /// </summary>
    public sealed class IBDEmrXEvents_EventProvider
    {
        /// <summary>
        /// Set once from the component, and the only way the provider reaches it.
        /// </summary>
        private readonly global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first handler is added. Add then fills it and nothing resets it, so every
        /// later Add and Remove reuses the same connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one entry per advised sink, in the order the sinks were added; Remove searches it
        /// to find a sink's cookie.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::AltaZa.IBDEmrXEvents_SinkHelper> m_aEventSinkHelpers = new();
        /// <summary>
        /// Guards the connection-point lookup and the list, so concurrent += and -= on any events
        /// cannot interleave.
        /// </summary>
        private readonly object m_Lock = new();

        /// <param name="component">The component; it must implement IConnectionPointContainer.</param>
        public IBDEmrXEvents_EventProvider(object component)
        {
            // A component that lacks IConnectionPointContainer fails here with
            // InvalidCastException, not at the first +=.
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)component;
        }

        /// <summary>
        /// Every event below has this same shape and differs only in the sink field it writes and
        /// reads.
        /// </summary>
        public event global::AltaZa.IBDEmrXEvents_OnActivateEventHandler OnActivate
        {
            // The handler is written into a fresh sink before that sink is advised, so the sink
            // already holds it by the time the component can call it.
            add => Add(sink => sink.m_OnActivateDelegate = value);
            // The field reader matches the add accessor above. Remove compares the handler only
            // against this field, so it skips any sink whose field here does not hold the handler.
            remove => Remove(value, sink => sink.m_OnActivateDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnClickEventHandler OnClick
        {
            add => Add(sink => sink.m_OnClickDelegate = value);
            remove => Remove(value, sink => sink.m_OnClickDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnCreateEventHandler OnCreate
        {
            add => Add(sink => sink.m_OnCreateDelegate = value);
            remove => Remove(value, sink => sink.m_OnCreateDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnDblClickEventHandler OnDblClick
        {
            add => Add(sink => sink.m_OnDblClickDelegate = value);
            remove => Remove(value, sink => sink.m_OnDblClickDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnDestroyEventHandler OnDestroy
        {
            add => Add(sink => sink.m_OnDestroyDelegate = value);
            remove => Remove(value, sink => sink.m_OnDestroyDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnDeactivateEventHandler OnDeactivate
        {
            add => Add(sink => sink.m_OnDeactivateDelegate = value);
            remove => Remove(value, sink => sink.m_OnDeactivateDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnKeyPressEventHandler OnKeyPress
        {
            add => Add(sink => sink.m_OnKeyPressDelegate = value);
            remove => Remove(value, sink => sink.m_OnKeyPressDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnPaintEventHandler OnPaint
        {
            add => Add(sink => sink.m_OnPaintDelegate = value);
            remove => Remove(value, sink => sink.m_OnPaintDelegate);
        }

        /// <summary>
        /// Handlers here use the delegate's out int d although the interface declares ref int d;
        /// the tests show a value assigned by a handler reaching the component's variable.
        /// </summary>
        public event global::AltaZa.IBDEmrXEvents_OnSaveEmrDocEventHandler OnSaveEmrDoc
        {
            add => Add(sink => sink.m_OnSaveEmrDocDelegate = value);
            remove => Remove(value, sink => sink.m_OnSaveEmrDocDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnSaveTempDocEventHandler OnSaveTempDoc
        {
            add => Add(sink => sink.m_OnSaveTempDocDelegate = value);
            remove => Remove(value, sink => sink.m_OnSaveTempDocDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnSavePageHeaderDocEventHandler OnSavePageHeaderDoc
        {
            add => Add(sink => sink.m_OnSavePageHeaderDocDelegate = value);
            remove => Remove(value, sink => sink.m_OnSavePageHeaderDocDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_AfterPrintedEventHandler AfterPrinted
        {
            add => Add(sink => sink.m_AfterPrintedDelegate = value);
            remove => Remove(value, sink => sink.m_AfterPrintedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnEmrDocEditorModeChangedEventHandler OnEmrDocEditorModeChanged
        {
            add => Add(sink => sink.m_OnEmrDocEditorModeChangedDelegate = value);
            remove => Remove(value, sink => sink.m_OnEmrDocEditorModeChangedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnModifiedEventHandler OnModified
        {
            add => Add(sink => sink.m_OnModifiedDelegate = value);
            remove => Remove(value, sink => sink.m_OnModifiedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnProgramerAddedPopupMenuClickEventHandler OnProgramerAddedPopupMenuClick
        {
            add => Add(sink => sink.m_OnProgramerAddedPopupMenuClickDelegate = value);
            remove => Remove(value, sink => sink.m_OnProgramerAddedPopupMenuClickDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnTextStyleInfoEventHandler OnTextStyleInfo
        {
            add => Add(sink => sink.m_OnTextStyleInfoDelegate = value);
            remove => Remove(value, sink => sink.m_OnTextStyleInfoDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnParaStyleInfoEventHandler OnParaStyleInfo
        {
            add => Add(sink => sink.m_OnParaStyleInfoDelegate = value);
            remove => Remove(value, sink => sink.m_OnParaStyleInfoDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnParaListChangeEventHandler OnParaListChange
        {
            add => Add(sink => sink.m_OnParaListChangeDelegate = value);
            remove => Remove(value, sink => sink.m_OnParaListChangeDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnKeyDownEventHandler OnKeyDown
        {
            add => Add(sink => sink.m_OnKeyDownDelegate = value);
            remove => Remove(value, sink => sink.m_OnKeyDownDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnEditorHintEventHandler OnEditorHint
        {
            add => Add(sink => sink.m_OnEditorHintDelegate = value);
            remove => Remove(value, sink => sink.m_OnEditorHintDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnCustomPopupMenuEventHandler OnCustomPopupMenu
        {
            add => Add(sink => sink.m_OnCustomPopupMenuDelegate = value);
            remove => Remove(value, sink => sink.m_OnCustomPopupMenuDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnCaretMoveEventHandler OnCaretMove
        {
            add => Add(sink => sink.m_OnCaretMoveDelegate = value);
            remove => Remove(value, sink => sink.m_OnCaretMoveDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_AfterInsertElementToEditorEventHandler AfterInsertElementToEditor
        {
            add => Add(sink => sink.m_AfterInsertElementToEditorDelegate = value);
            remove => Remove(value, sink => sink.m_AfterInsertElementToEditorDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnCurrentPageChangeEventHandler OnCurrentPageChange
        {
            add => Add(sink => sink.m_OnCurrentPageChangeDelegate = value);
            remove => Remove(value, sink => sink.m_OnCurrentPageChangeDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnElementModifiedEventHandler OnElementModified
        {
            add => Add(sink => sink.m_OnElementModifiedDelegate = value);
            remove => Remove(value, sink => sink.m_OnElementModifiedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnEditorClickedEventHandler OnEditorClicked
        {
            add => Add(sink => sink.m_OnEditorClickedDelegate = value);
            remove => Remove(value, sink => sink.m_OnEditorClickedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnTabPressInElementEventHandler OnTabPressInElement
        {
            add => Add(sink => sink.m_OnTabPressInElementDelegate = value);
            remove => Remove(value, sink => sink.m_OnTabPressInElementDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnBasicElementLib_CdaRefBtn_ClickedEventHandler OnBasicElementLib_CdaRefBtn_Clicked
        {
            add => Add(sink => sink.m_OnBasicElementLib_CdaRefBtn_ClickedDelegate = value);
            remove => Remove(value, sink => sink.m_OnBasicElementLib_CdaRefBtn_ClickedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_OnComplexElementLib_CdaRefBtn_ClickedEventHandler OnComplexElementLib_CdaRefBtn_Clicked
        {
            add => Add(sink => sink.m_OnComplexElementLib_CdaRefBtn_ClickedDelegate = value);
            remove => Remove(value, sink => sink.m_OnComplexElementLib_CdaRefBtn_ClickedDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_BeforeSaveEventHandler BeforeSave
        {
            add => Add(sink => sink.m_BeforeSaveDelegate = value);
            remove => Remove(value, sink => sink.m_BeforeSaveDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_BasicElement_OutExternType_ProcesserEventHandler BasicElement_OutExternType_Processer
        {
            add => Add(sink => sink.m_BasicElement_OutExternType_ProcesserDelegate = value);
            remove => Remove(value, sink => sink.m_BasicElement_OutExternType_ProcesserDelegate);
        }

        public event global::AltaZa.IBDEmrXEvents_AfterPaintPageEventHandler AfterPaintPage
        {
            add => Add(sink => sink.m_AfterPaintPageDelegate = value);
            remove => Remove(value, sink => sink.m_AfterPaintPageDelegate);
        }

        private void Add(global::System.Action<global::AltaZa.IBDEmrXEvents_SinkHelper> attach)
        {
            lock (m_Lock)
            {
                if (m_ConnectionPoint is null)
                {
                    var iid = typeof(global::AltaZa.IBDEmrXEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                var sink = new global::AltaZa.IBDEmrXEvents_SinkHelper();
                attach(sink);
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                // The sink is recorded only after Advise succeeds, so every listed sink holds a
                // cookie it was given.
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the first sink whose field, read by <paramref name="field"/>, holds the handler;
        /// a handler that was never added changes nothing.
        /// </summary>
        private void Remove(global::System.Delegate handler, global::System.Func<global::AltaZa.IBDEmrXEvents_SinkHelper, global::System.Delegate> field)
        {
            lock (m_Lock)
            {
                // Find scans in add order and stops at the first match, so when one handler was
                // added twice the earlier sink goes first and the later one stays advised.
                // Delegate Equals compares the target and the method, so a separately built
                // delegate over the same method and target also matches. A null handler matches
                // nothing.
                var sink = m_aEventSinkHelpers.Find(s => field(s) is { } attached && attached.Equals(handler));
                if (sink is null)
                {
                    // Removing a handler that was never added, or removing it once too often, is
                    // ignored; the test that removes first twice checks this.
                    return;
                }
                // A sink is listed only after Add has set m_ConnectionPoint, so it is not null
                // here. Unadvise runs before the list removal, so if it throws, the sink stays
                // listed.
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                m_aEventSinkHelpers.Remove(sink);
            }
        }
    }
}
