#pragma warning disable CS1591

namespace AltaZa
{
    /// <summary>
    /// The component's outgoing event interface: the sink implements it and is advised on the
    /// connection point found by this interface's GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IBDEmrXEvents
    {
        void OnActivate();
        void OnClick();
        void OnCreate();
        void OnDblClick();
        void OnDestroy();
        void OnDeactivate();
        /// <summary>
        /// The handler may change the key code in place, and the caller sees the changed short
        /// afterwards; the test passes in 65 and reads back 66.
        /// </summary>
        void OnKeyPress(ref short a);
        void OnPaint();
        /// <summary>
        /// The ref int is the result handed back to the component. With no handler attached it
        /// keeps the caller's value, which is -1 in the test.
        /// </summary>
        void OnSaveEmrDoc(string a, string b, string c, ref int d);
        void OnSaveTempDoc(string a, string b, ref int c);
        void OnSavePageHeaderDoc(string a, string b, ref int c);
        void AfterPrinted(int a, int b, int c, int d);
        void OnEmrDocEditorModeChanged(int a);
        void OnModified(int a);
        void OnProgramerAddedPopupMenuClick(int a);
        void OnTextStyleInfo(string a, double b, int c, int d, int e, int f, int g, int h);
        void OnParaStyleInfo(int a);
        void OnParaListChange();
        void OnKeyDown();
        void OnEditorHint(string a);
        void OnCustomPopupMenu();
        void OnCaretMove();
        void AfterInsertElementToEditor(int a, string b, string c, string d, string e, string f, string g, string h, string i, string j, string k, string l);
        void OnCurrentPageChange(int a, int b);
        void OnElementModified(int a, int b, string c, string d, string e, int f, int g, string h, string i);
        void OnEditorClicked();
        void OnTabPressInElement();
        void OnBasicElementLib_CdaRefBtn_Clicked(int a);
        void OnComplexElementLib_CdaRefBtn_Clicked(int a);
        void BeforeSave(ref string a);
        void BasicElement_OutExternType_Processer(string a, string b, string c, string d, ref string e, ref int f);
        void AfterPaintPage(int a, int b, int c, int d, int e, int f, int g, double h, double i);
    }
}
