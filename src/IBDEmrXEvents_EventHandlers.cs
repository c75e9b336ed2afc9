/*
 * Declares one delegate type per IBDEmrXEvents method, with the same name and the parameters in
 * the same order; these are the types of the provider's events. Most by-reference parameters stay
 * ref, so a handler can read the component's value and replace it.
 */
#pragma warning disable CS1591

namespace AltaZa
{
    public delegate void IBDEmrXEvents_OnActivateEventHandler();
    public delegate void IBDEmrXEvents_OnClickEventHandler();
    public delegate void IBDEmrXEvents_OnCreateEventHandler();
    public delegate void IBDEmrXEvents_OnDblClickEventHandler();
    public delegate void IBDEmrXEvents_OnDestroyEventHandler();
    public delegate void IBDEmrXEvents_OnDeactivateEventHandler();
    public delegate void IBDEmrXEvents_OnKeyPressEventHandler(ref short a);
    public delegate void IBDEmrXEvents_OnPaintEventHandler();
    /// <summary>
    /// The interface declares ref int d, but here the result is out, so a handler cannot read the
    /// caller's value and must assign one, as the example's d = 42 does. OnSaveTempDoc and
    /// OnSavePageHeaderDoc below do the same for c.
    /// </summary>
    public delegate void IBDEmrXEvents_OnSaveEmrDocEventHandler(string a, string b, string c, out int d);
    public delegate void IBDEmrXEvents_OnSaveTempDocEventHandler(string a, string b, out int c);
    public delegate void IBDEmrXEvents_OnSavePageHeaderDocEventHandler(string a, string b, out int c);
    public delegate void IBDEmrXEvents_AfterPrintedEventHandler(int a, int b, int c, int d);
    public delegate void IBDEmrXEvents_OnEmrDocEditorModeChangedEventHandler(int a);
    public delegate void IBDEmrXEvents_OnModifiedEventHandler(int a);
    public delegate void IBDEmrXEvents_OnProgramerAddedPopupMenuClickEventHandler(int a);
    public delegate void IBDEmrXEvents_OnTextStyleInfoEventHandler(string a, double b, int c, int d, int e, int f, int g, int h);
    public delegate void IBDEmrXEvents_OnParaStyleInfoEventHandler(int a);
    public delegate void IBDEmrXEvents_OnParaListChangeEventHandler();
    public delegate void IBDEmrXEvents_OnKeyDownEventHandler();
    public delegate void IBDEmrXEvents_OnEditorHintEventHandler(string a);
    public delegate void IBDEmrXEvents_OnCustomPopupMenuEventHandler();
    public delegate void IBDEmrXEvents_OnCaretMoveEventHandler();
    public delegate void IBDEmrXEvents_AfterInsertElementToEditorEventHandler(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l);
    public delegate void IBDEmrXEvents_OnCurrentPageChangeEventHandler(int a, int b);
    public delegate void IBDEmrXEvents_OnElementModifiedEventHandler(int a, int b, string c, string d, string e, int f, int g, string h, string i);
    public delegate void IBDEmrXEvents_OnEditorClickedEventHandler();
    public delegate void IBDEmrXEvents_OnTabPressInElementEventHandler();
    public delegate void IBDEmrXEvents_OnBasicElementLib_CdaRefBtn_ClickedEventHandler(int a);
    public delegate void IBDEmrXEvents_OnComplexElementLib_CdaRefBtn_ClickedEventHandler(int a);
    /// <summary>
    /// This stays ref, so the handler sees the text being saved and may replace it, as the example
    /// does when it trims and upper-cases "  progress note " into "PROGRESS NOTE".
    /// </summary>
    public delegate void IBDEmrXEvents_BeforeSaveEventHandler(ref string a);
    /// <summary>
    /// Two values come back here, because e and f are both ref; the test's handler turns "in" and 1
    /// into "in/out" and 2.
    /// </summary>
    public delegate void IBDEmrXEvents_BasicElement_OutExternType_ProcesserEventHandler(string a, string b, string c, string d, ref string e, ref int f);
    public delegate void IBDEmrXEvents_AfterPaintPageEventHandler(int a, int b, int c, int d, int e, int f, int g, double h, double i);
}
