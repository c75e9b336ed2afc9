/*
 * Receives COM event calls for the IBDEmrXEvents interface and forwards each one to a .NET
 * delegate stored in a public field. Every interface method follows the same path: it copies its
 * field into a local, calls that local with the same arguments if it is non-null, and otherwise
 * returns doing nothing. The fields are the only shared state. Assigning or clearing one changes
 * which handler the next matching call reaches, and no method depends on any other having run
 * first. Parameters passed by ref let handlers send values back to the caller, and the disable
 * directive silences the compiler's missing XML documentation warnings for these public members.
 */
#pragma warning disable CS1591

namespace AltaZa
{
    /// <summary>
    /// FHidden marks the type as hidden in a type library. ClassInterfaceType.None stops an
    /// automatic class interface from being generated, so COM callers reach this object only
    /// through the interfaces it implements, here IBDEmrXEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IBDEmrXEvents_SinkHelper : global::AltaZa.IBDEmrXEvents
    {
        /// <summary>
        /// There is one delegate per event method below, and a null field makes the matching method
        /// return without effect. These are plain public fields rather than events, so assigning
        /// one replaces any handler already stored; code that wants several handlers must combine
        /// them into one multicast delegate before storing it.
        /// </summary>
        public global::AltaZa.IBDEmrXEvents_OnActivateEventHandler m_OnActivateDelegate;
        public global::AltaZa.IBDEmrXEvents_OnClickEventHandler m_OnClickDelegate;
        public global::AltaZa.IBDEmrXEvents_OnCreateEventHandler m_OnCreateDelegate;
        public global::AltaZa.IBDEmrXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public global::AltaZa.IBDEmrXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public global::AltaZa.IBDEmrXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public global::AltaZa.IBDEmrXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public global::AltaZa.IBDEmrXEvents_OnPaintEventHandler m_OnPaintDelegate;
        public global::AltaZa.IBDEmrXEvents_OnSaveEmrDocEventHandler m_OnSaveEmrDocDelegate;
        public global::AltaZa.IBDEmrXEvents_OnSaveTempDocEventHandler m_OnSaveTempDocDelegate;
        public global::AltaZa.IBDEmrXEvents_OnSavePageHeaderDocEventHandler m_OnSavePageHeaderDocDelegate;
        public global::AltaZa.IBDEmrXEvents_AfterPrintedEventHandler m_AfterPrintedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnEmrDocEditorModeChangedEventHandler m_OnEmrDocEditorModeChangedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnModifiedEventHandler m_OnModifiedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnProgramerAddedPopupMenuClickEventHandler m_OnProgramerAddedPopupMenuClickDelegate;
        public global::AltaZa.IBDEmrXEvents_OnTextStyleInfoEventHandler m_OnTextStyleInfoDelegate;
        public global::AltaZa.IBDEmrXEvents_OnParaStyleInfoEventHandler m_OnParaStyleInfoDelegate;
        public global::AltaZa.IBDEmrXEvents_OnParaListChangeEventHandler m_OnParaListChangeDelegate;
        public global::AltaZa.IBDEmrXEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public global::AltaZa.IBDEmrXEvents_OnEditorHintEventHandler m_OnEditorHintDelegate;
        public global::AltaZa.IBDEmrXEvents_OnCustomPopupMenuEventHandler m_OnCustomPopupMenuDelegate;
        public global::AltaZa.IBDEmrXEvents_OnCaretMoveEventHandler m_OnCaretMoveDelegate;
        public global::AltaZa.IBDEmrXEvents_AfterInsertElementToEditorEventHandler m_AfterInsertElementToEditorDelegate;
        public global::AltaZa.IBDEmrXEvents_OnCurrentPageChangeEventHandler m_OnCurrentPageChangeDelegate;
        public global::AltaZa.IBDEmrXEvents_OnElementModifiedEventHandler m_OnElementModifiedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnEditorClickedEventHandler m_OnEditorClickedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnTabPressInElementEventHandler m_OnTabPressInElementDelegate;
        public global::AltaZa.IBDEmrXEvents_OnBasicElementLib_CdaRefBtn_ClickedEventHandler m_OnBasicElementLib_CdaRefBtn_ClickedDelegate;
        public global::AltaZa.IBDEmrXEvents_OnComplexElementLib_CdaRefBtn_ClickedEventHandler m_OnComplexElementLib_CdaRefBtn_ClickedDelegate;
        public global::AltaZa.IBDEmrXEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;
        public global::AltaZa.IBDEmrXEvents_BasicElement_OutExternType_ProcesserEventHandler m_BasicElement_OutExternType_ProcesserDelegate;
        public global::AltaZa.IBDEmrXEvents_AfterPaintPageEventHandler m_AfterPaintPageDelegate;

        /// <summary>
        /// An integer slot held with the sink; the constructor does not set it, so it starts at
        /// zero until code outside this class assigns it.
        /// </summary>
        public int m_dwCookie;

        public void OnActivate()
        {
            // Reading the field once into a local means the null check and the call use the same
            // delegate, so another thread clearing the field between the two steps cannot cause a
            // NullReferenceException. The same pattern repeats in every method below.
            var handler = m_OnActivateDelegate;
            if (handler is not null)
            {
                // An exception thrown by the handler is not caught here and propagates to whoever
                // called OnActivate.
                handler();
                return;
            }
        }

        public void OnClick()
        {
            var handler = m_OnClickDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnCreate()
        {
            var handler = m_OnCreateDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnDblClick()
        {
            var handler = m_OnDblClickDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnDestroy()
        {
            var handler = m_OnDestroyDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnDeactivate()
        {
            var handler = m_OnDeactivateDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        /// <summary>
        /// The short is passed by ref, so any value the handler assigns to it is written back to
        /// the caller; with no handler the caller's value comes back unchanged.
        /// </summary>
        public void OnKeyPress(ref short a)
        {
            var handler = m_OnKeyPressDelegate;
            if (handler is not null)
            {
                handler(ref a);
                return;
            }
        }

        public void OnPaint()
        {
            var handler = m_OnPaintDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnSaveEmrDoc(string a, string b, string c, ref int d)
        {
            var handler = m_OnSaveEmrDocDelegate;
            if (handler is not null)
            {
                // The delegate takes its last parameter as out, so the handler must assign it and
                // that value replaces d. For example, a caller passing d = 5 gets back whatever
                // the handler wrote, say 0, while with no handler d stays 5.
                handler(a, b, c, out d);
                return;
            }
        }

        public void OnSaveTempDoc(string a, string b, ref int c)
        {
            var handler = m_OnSaveTempDocDelegate;
            if (handler is not null)
            {
                // This is the same out-to-ref bridge as OnSaveEmrDoc: c is overwritten only when a
                // handler exists.
                handler(a, b, out c);
                return;
            }
        }

        public void OnSavePageHeaderDoc(string a, string b, ref int c)
        {
            var handler = m_OnSavePageHeaderDocDelegate;
            if (handler is not null)
            {
                // As in OnSaveTempDoc, c comes back unchanged when no handler is stored.
                handler(a, b, out c);
                return;
            }
        }

        public void AfterPrinted(int a, int b, int c, int d)
        {
            var handler = m_AfterPrintedDelegate;
            if (handler is not null)
            {
                // The four integers are handed on in the order received; nothing is checked or
                // converted, so any range rules belong to the handler.
                handler(a, b, c, d);
                return;
            }
        }

        public void OnEmrDocEditorModeChanged(int a)
        {
            var handler = m_OnEmrDocEditorModeChangedDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void OnModified(int a)
        {
            var handler = m_OnModifiedDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void OnProgramerAddedPopupMenuClick(int a)
        {
            var handler = m_OnProgramerAddedPopupMenuClickDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void OnTextStyleInfo(string a, double b, int c, int d, int e, int f, int g, int h)
        {
            var handler = m_OnTextStyleInfoDelegate;
            if (handler is not null)
            {
                // Argument order must match the delegate's parameter order exactly, since all
                // values are forwarded positionally; swapping two of the int arguments would still
                // compile but deliver them to the wrong parameters.
                handler(a, b, c, d, e, f, g, h);
                return;
            }
        }

        public void OnParaStyleInfo(int a)
        {
            var handler = m_OnParaStyleInfoDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void OnParaListChange()
        {
            var handler = m_OnParaListChangeDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnKeyDown()
        {
            var handler = m_OnKeyDownDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnEditorHint(string a)
        {
            var handler = m_OnEditorHintDelegate;
            if (handler is not null)
            {
                // No null or empty check is made on the string; whatever arrives, null included,
                // reaches the handler.
                handler(a);
                return;
            }
        }

        public void OnCustomPopupMenu()
        {
            var handler = m_OnCustomPopupMenuDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnCaretMove()
        {
            var handler = m_OnCaretMoveDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void AfterInsertElementToEditor(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l)
        {
            var handler = m_AfterInsertElementToEditorDelegate;
            if (handler is not null)
            {
                // Twelve values go through in declaration order: the leading int, then eleven
                // strings.
                handler(a, b, c, d, e, f, g, h, i, j, k, l);
                return;
            }
        }

        public void OnCurrentPageChange(int a, int b)
        {
            var handler = m_OnCurrentPageChangeDelegate;
            if (handler is not null)
            {
                handler(a, b);
                return;
            }
        }

        public void OnElementModified(int a, int b, string c, string d, string e, int f, int g, string h, string i)
        {
            var handler = m_OnElementModifiedDelegate;
            if (handler is not null)
            {
                // Nine values are forwarded positionally in the pattern int, int, three strings,
                // int, int, two strings, and each must stay in the slot the delegate declares for
                // it.
                handler(a, b, c, d, e, f, g, h, i);
                return;
            }
        }

        public void OnEditorClicked()
        {
            var handler = m_OnEditorClickedDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnTabPressInElement()
        {
            var handler = m_OnTabPressInElementDelegate;
            if (handler is not null)
            {
                handler();
                return;
            }
        }

        public void OnBasicElementLib_CdaRefBtn_Clicked(int a)
        {
            var handler = m_OnBasicElementLib_CdaRefBtn_ClickedDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void OnComplexElementLib_CdaRefBtn_Clicked(int a)
        {
            var handler = m_OnComplexElementLib_CdaRefBtn_ClickedDelegate;
            if (handler is not null)
            {
                handler(a);
                return;
            }
        }

        public void BeforeSave(ref string a)
        {
            var handler = m_BeforeSaveDelegate;
            if (handler is not null)
            {
                // The string is passed by ref. If the stored delegate combines several handlers,
                // each runs in turn and sees the string the previous one left, and the caller
                // receives the last assignment; for example, with handlers that append "A" and
                // then "B", an input of "x" comes back as "xAB".
                handler(ref a);
                return;
            }
        }

        public void BasicElement_OutExternType_Processer(string a, string b, string c, string d, ref string e, ref int f)
        {
            var handler = m_BasicElement_OutExternType_ProcesserDelegate;
            if (handler is not null)
            {
                // e and f are ref in both signatures, so the handler reads the caller's values and
                // may replace them, while a through d are inputs only.
                handler(a, b, c, d, ref e, ref f);
                return;
            }
        }

        public void AfterPaintPage(int a, int b, int c, int d, int e, int f, int g, double h, double i)
        {
            var handler = m_AfterPaintPageDelegate;
            if (handler is not null)
            {
                // The first seven arguments are ints and the last two doubles; they reach the
                // handler in the same order.
                handler(a, b, c, d, e, f, g, h, i);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. It starts
        /// with every handler null, making each event a no-op until a field is assigned.
        /// </summary>
        internal IBDEmrXEvents_SinkHelper()
        {
            // These assignments store null, which is already each field's initial value, so they
            // change nothing at runtime.
            this.m_OnActivateDelegate = default;
            this.m_OnClickDelegate = default;
            this.m_OnCreateDelegate = default;
            this.m_OnDblClickDelegate = default;
            this.m_OnDestroyDelegate = default;
            this.m_OnDeactivateDelegate = default;
            this.m_OnKeyPressDelegate = default;
            this.m_OnPaintDelegate = default;
            this.m_OnSaveEmrDocDelegate = default;
            this.m_OnSaveTempDocDelegate = default;
            this.m_OnSavePageHeaderDocDelegate = default;
            this.m_AfterPrintedDelegate = default;
            this.m_OnEmrDocEditorModeChangedDelegate = default;
            this.m_OnModifiedDelegate = default;
            this.m_OnProgramerAddedPopupMenuClickDelegate = default;
            this.m_OnTextStyleInfoDelegate = default;
            this.m_OnParaStyleInfoDelegate = default;
            this.m_OnParaListChangeDelegate = default;
            this.m_OnKeyDownDelegate = default;
            this.m_OnEditorHintDelegate = default;
            this.m_OnCustomPopupMenuDelegate = default;
            this.m_OnCaretMoveDelegate = default;
            this.m_AfterInsertElementToEditorDelegate = default;
            this.m_OnCurrentPageChangeDelegate = default;
            this.m_OnElementModifiedDelegate = default;
            this.m_OnEditorClickedDelegate = default;
            this.m_OnTabPressInElementDelegate = default;
            this.m_OnBasicElementLib_CdaRefBtn_ClickedDelegate = default;
            this.m_OnComplexElementLib_CdaRefBtn_ClickedDelegate = default;
            this.m_BeforeSaveDelegate = default;
            this.m_BasicElement_OutExternType_ProcesserDelegate = default;
            this.m_AfterPaintPageDelegate = default;
        }
    }
}
