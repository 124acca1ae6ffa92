/*
 * Declares the managed interop surface for a COM/ActiveX control that builds Data Matrix barcode
 * symbols; the encodation modes and symbol sizes in the enums follow that standard. Managed code
 * creates the control through the DataMatrixCtrl interface, which the CoClass attribute maps to
 * DataMatrixCtrlClass. Each call then passes through the runtime-callable wrapper to the native
 * control, either by vtable slot or by DispId. Notifications go the other way: the control calls
 * the dispatch sink _IDataMatrixCtrlEvents, and the event interface and its provider turn those
 * calls into .NET events typed by the delegates at the end. No member here holds managed state or
 * logic, so results and errors come from the native control.
 */
namespace DataMatrixAxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the interface is imported as dual, which the FDual
    /// flag agrees with. Early-bound calls use vtable slots in declaration order after the
    /// IDispatch methods. Reordering, adding or removing a member here shifts every later slot and
    /// sends calls to the wrong native method. DataMatrixCtrl carries the same GUID, so casting to
    /// it asks COM for this same interface.
    /// </summary>
    [Guid("CB336602-E877-4996-8A9B-CD5447CC976C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDataMatrixCtrl
    {
        /// <summary>
        /// The negative DispId lies in the range OLE controls reserve for stock members. FBindable
        /// and FRequestEdit mark a bindable member that calls OnRequestEdit before changing. Here
        /// it is exposed as a plain method taking an IPictureDisp, so callers invoke it rather than
        /// assign a property.
        /// </summary>
        [DispId(-523)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// C# default values fill lRes with 0 and dm with dmPixels when a caller omits them, so
        /// SaveToImageFile(200, 100, name) passes 200 by 100 with dm set to pixels. The defaults
        /// are compiled into each calling assembly, so changing them here only affects callers
        /// rebuilt against this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SaveToImageFile([In] double cx, [In] double cy, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] int lRes = 0, [In] ENDIMENSIONS dm = ENDIMENSIONS.dmPixels);
        /// <summary>
        /// DispIds 20 and 0x15 (21) through 0x1c (28) mix decimal and hex but run consecutively.
        /// Late-bound callers find members only by these numbers, so each must equal the control's
        /// own value.
        /// </summary>
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipboard([In] int cx, [In] int cy);
        /// <summary>
        /// Unlike SaveToImageFile, dm has no default here and must be passed; only hDC is optional,
        /// defaulting to 0 when left out, and the handle crosses as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        void DrawMatrixToSize([In] double x, [In] double y, [In] double cx, [In] double cy, [In] ENDIMENSIONS dm, [In] int hDC = 0);
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginPrint([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        void NewPage();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void EndPage();
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndPrint();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPrinterHDC();
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrinterHDC([In] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void ShowProperties();
        /// <summary>
        /// TypeLibFuncFlags.FHidden marks this member as hidden, so object browsers do not list it.
        /// It can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLicense([In, MarshalAs(UnmanagedType.BStr)] string p);
        /// <summary>
        /// The return is marshaled as a VARIANT, so the managed type of the result depends on what
        /// the control stores in it, and callers must check or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BinaryWritePicture([In, MarshalAs(UnmanagedType.BStr)] string pFmt, [In] int cx, [In] int cy);
        /// <summary>
        /// Both results come back as VARIANTs through out parameters and need the same checking as
        /// BinaryWritePicture's return. dmIn and dmOut are separate ENDIMENSIONS arguments, so the
        /// two may differ in one call.
        /// </summary>
        [DispId(0x21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMatrixSize([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut, [MarshalAs(UnmanagedType.Struct)] out object width, [MarshalAs(UnmanagedType.Struct)] out object height);
        /// <summary>
        /// In a COM interface a bool parameter marshals as VARIANT_BOOL by default, so true crosses
        /// as -1 and false as 0.
        /// </summary>
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreezeEncode([In] bool newVal);
        [DispId(0x23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PartialWritePicture([In, MarshalAs(UnmanagedType.BStr)] string pFileName, [In] int x, [In] int y, [In] int width, [In] int height);
        /// <summary>
        /// Takes the same five inputs as GetMatrixSize but returns one VARIANT instead of filling
        /// two out parameters; GetMatrixHeight below has the same shape.
        /// </summary>
        [DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetMatrixWidth([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetMatrixHeight([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut);
        /// <summary>
        /// Returns a VARIANT whose managed type is set by the control; nothing in the declaration
        /// fixes its shape or element type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetRawMatrix();
        /// <summary>
        /// The DateTime out parameters marshal as OLE Automation DATE values, which the runtime
        /// converts to DateTime. The two strings arrive as BSTRs and are converted to managed
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void GetSDKInfo([Out, MarshalAs(UnmanagedType.BStr)] out string Version, [Out] out DateTime buildDate, [Out, MarshalAs(UnmanagedType.BStr)] out string LicenseInfo, [Out] out DateTime expDate);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: the control calls it through
    /// IDispatch.Invoke using DispIds 1 to 10. Member order here carries no meaning, but each
    /// DispId and parameter list must match what the control sends.
    /// </summary>
    [Guid("6FE9B517-EF7F-488E-859D-E3ADC6549D4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDataMatrixCtrlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void LButtonDown([In] int nFlags, [In] int x, [In] int y);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LButtonUp([In] int nFlags, [In] int x, [In] int y);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MouseMove([In] int nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void LButtonDblClk([In] int nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RButtonDblClk([In] int nFlags, [In] int x, [In] int y);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RButtonDown([In] int nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void RButtonUp([In] int nFlags, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Click();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void DblClick();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidDraw();
    }

    /// <summary>
    /// The managed form of the control's events. The runtime creates the provider named below for
    /// a control and routes each add and remove of these events to it.
    /// </summary>
    [ComEventInterface(typeof(_IDataMatrixCtrlEvents), typeof(_IDataMatrixCtrlEvents_EventProvider))]
    public interface _IDataMatrixCtrlEvents_Event
    {
        /// <summary>
        /// Each event pairs by name with the sink method in _IDataMatrixCtrlEvents. Its delegate
        /// type repeats that method's parameter list, so the provider can forward a sink call to
        /// the attached handlers.
        /// </summary>
        event _IDataMatrixCtrlEvents_LButtonDownEventHandler LButtonDown;
        event _IDataMatrixCtrlEvents_LButtonUpEventHandler LButtonUp;
        event _IDataMatrixCtrlEvents_MouseMoveEventHandler MouseMove;
        event _IDataMatrixCtrlEvents_LButtonDblClkEventHandler LButtonDblClk;
        event _IDataMatrixCtrlEvents_RButtonDblClkEventHandler RButtonDblClk;
        event _IDataMatrixCtrlEvents_RButtonDownEventHandler RButtonDown;
        event _IDataMatrixCtrlEvents_RButtonUpEventHandler RButtonUp;
        event _IDataMatrixCtrlEvents_ClickEventHandler Click;
        event _IDataMatrixCtrlEvents_DblClickEventHandler DblClick;
        event _IDataMatrixCtrlEvents_InvalidDrawEventHandler InvalidDraw;
    }

    /// <summary>
    /// Members 1 to 6 follow the encodation schemes of the Data Matrix standard. These ints cross
    /// to the control as they are, so renumbering any member changes which mode the control
    /// receives.
    /// </summary>
    [Guid("1DD44E44-DB32-4CB2-BEA8-70AEB922A095")]
    public enum ENENCMODE
    {
        eAuto = 0,
        eASCII = 1,
        eC40 = 2,
        eTEXT = 3,
        eBASE256 = 4,
        eEDIFACT = 5,
        eANSIX12 = 6
    }

    /// <summary>
    /// Unit selector taken by SaveToImageFile, DrawMatrixToSize and the GetMatrix size methods;
    /// dmPixels is the default in SaveToImageFile.
    /// </summary>
    [Guid("47630B72-F246-4B86-8F69-69BB95DA7852")]
    public enum ENDIMENSIONS
    {
        dmMils = 0,
        dmInches = 1,
        dmMM = 2,
        dmPixels = 3
    }

    /// <summary>
    /// Values are ordinals, not sizes: f32x32 is 10 and f144x144 is 24. Members 1 to 24 list the
    /// square sizes in increasing order. Numbering then continues with the rectangular sizes, f8x18
    /// = 25 through f16x48 = 30. Comparing two values therefore does not compare symbol areas
    /// across that boundary: f8x18 (25) sorts above f144x144 (24).
    /// </summary>
    [Guid("F657F23A-93BF-4F82-816D-71D72DCCB398")]
    public enum ENFORMAT
    {
        fAuto = 0,
        f10x10 = 1,
        f12x12 = 2,
        f14x14 = 3,
        f16x16 = 4,
        f18x18 = 5,
        f20x20 = 6,
        f22x22 = 7,
        f24x24 = 8,
        f26x26 = 9,
        f32x32 = 10,
        f36x36 = 11,
        f40x40 = 12,
        f44x44 = 13,
        f48x48 = 14,
        f52x52 = 15,
        f64x64 = 16,
        f72x72 = 17,
        f80x80 = 18,
        f88x88 = 19,
        f96x96 = 20,
        f104x104 = 21,
        f120x120 = 22,
        f132x132 = 23,
        f144x144 = 24,
        f8x18 = 25,
        f8x32 = 26,
        f12x26 = 27,
        f12x36 = 28,
        f16x36 = 29,
        f16x48 = 30
    }

    /// <summary>
    /// Three ordinals from 0 to 2; ENVERTALIGN gives top, center and bottom the same numbers as
    /// left, center and right here.
    /// </summary>
    [Guid("AA35BB8A-5B2B-4E21-ABE5-00957FB80DF9")]
    public enum ENHORALIGN
    {
        hLeft = 0,
        hCenter = 1,
        hRight = 2
    }

    /// <summary>
    /// Unlike the other enums, each value equals the number in its member name, so g270 is 270
    /// rather than 3. A cast such as (ENORIENTATION)45 compiles but names no member.
    /// </summary>
    [Guid("043EE803-1768-402E-BFEB-45706E777752")]
    public enum ENORIENTATION
    {
        g0 = 0,
        g90 = 90,
        g180 = 180,
        g270 = 270
    }

    [Guid("90DC3669-1FAB-47F2-91DF-2BAA81B01ED1")]
    public enum ENVERTALIGN
    {
        vTop = 0,
        vCenter = 1,
        vBottom = 2
    }

    /// <summary>
    /// The control's coclass interface: callers create the control with new DataMatrixCtrl(), and
    /// the CoClass attribute makes that an instance of DataMatrixCtrlClass.
    /// </summary>
    [Guid("CB336602-E877-4996-8A9B-CD5447CC976C")]
    [CoClass(typeof(DataMatrixCtrlClass))]
    [ComImport]
    public interface DataMatrixCtrl : IDataMatrixCtrl, _IDataMatrixCtrlEvents_Event
    {
    }

    /// <summary>
    /// TypeLibTypeFlags.FCanCreate marks this class as creatable. All of its members are extern and
    /// are routed through the COM runtime-callable wrapper, so this class contains no managed logic.
    /// </summary>
    [Guid("8EF363EC-14AB-48D1-9056-4825FABFBF68")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("DataMatrixAxLib._IDataMatrixCtrlEvents\0\0")]
    public class DataMatrixCtrlClass : IDataMatrixCtrl, DataMatrixCtrl, _IDataMatrixCtrlEvents_Event
    {
        /// <summary>
        /// The class repeats every IDataMatrixCtrl member as virtual extern, with the same DispIds
        /// and marshaling. With ClassInterfaceType.None no class interface is generated, so these
        /// members bind through the interfaces the class implements and must keep the same
        /// signatures as IDataMatrixCtrl.
        /// </summary>
        [DispId(-523)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// A call through a DataMatrixCtrlClass reference takes its optional-parameter defaults
        /// from this declaration, and a call through IDataMatrixCtrl takes them from that one, so
        /// the two sets must be kept equal.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToImageFile([In] double cx, [In] double cy, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] int lRes = 0, [In] ENDIMENSIONS dm = ENDIMENSIONS.dmPixels);
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyToClipboard([In] int cx, [In] int cy);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawMatrixToSize([In] double x, [In] double y, [In] double cx, [In] double cy, [In] ENDIMENSIONS dm, [In] int hDC = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void BeginPrint([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void NewPage();
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndPage();
        [DispId(0x1a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndPrint();
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPrinterHDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        public virtual extern void SetPrinterHDC([In] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void ShowProperties();
        [DispId(0x1f)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLicense([In, MarshalAs(UnmanagedType.BStr)] string p);
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object BinaryWritePicture([In, MarshalAs(UnmanagedType.BStr)] string pFmt, [In] int cx, [In] int cy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern void GetMatrixSize([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut, [MarshalAs(UnmanagedType.Struct)] out object width, [MarshalAs(UnmanagedType.Struct)] out object height);
        [DispId(0x22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreezeEncode([In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern void PartialWritePicture([In, MarshalAs(UnmanagedType.BStr)] string pFileName, [In] int x, [In] int y, [In] int width, [In] int height);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        public virtual extern object GetMatrixWidth([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        public virtual extern object GetMatrixHeight([In] double lModule, [In] int xRes, [In] int yRes, [In] ENDIMENSIONS dmIn, [In] ENDIMENSIONS dmOut);
        [DispId(0x26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetRawMatrix();
        [DispId(0x27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSDKInfo([Out, MarshalAs(UnmanagedType.BStr)] out string Version, [Out] out DateTime buildDate, [Out, MarshalAs(UnmanagedType.BStr)] out string LicenseInfo, [Out] out DateTime expDate);
        /// <summary>
        /// The extern events have no managed body. The ComSourceInterfaces string above is a
        /// null-separated, double-null-terminated list of interface names, and it names
        /// _IDataMatrixCtrlEvents as the source through which the control raises them.
        /// </summary>
        public virtual extern event _IDataMatrixCtrlEvents_LButtonDownEventHandler LButtonDown;
        public virtual extern event _IDataMatrixCtrlEvents_LButtonUpEventHandler LButtonUp;
        public virtual extern event _IDataMatrixCtrlEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _IDataMatrixCtrlEvents_LButtonDblClkEventHandler LButtonDblClk;
        public virtual extern event _IDataMatrixCtrlEvents_RButtonDblClkEventHandler RButtonDblClk;
        public virtual extern event _IDataMatrixCtrlEvents_RButtonDownEventHandler RButtonDown;
        public virtual extern event _IDataMatrixCtrlEvents_RButtonUpEventHandler RButtonUp;
        public virtual extern event _IDataMatrixCtrlEvents_ClickEventHandler Click;
        public virtual extern event _IDataMatrixCtrlEvents_DblClickEventHandler DblClick;
        public virtual extern event _IDataMatrixCtrlEvents_InvalidDrawEventHandler InvalidDraw;
    }

    /// <summary>
    /// ComVisible(false) keeps the handler delegates out of any type library exported from this
    /// assembly; they exist only for managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_InvalidDrawEventHandler();

    /// <summary>
    /// The seven mouse handler delegates share the shape (nFlags, x, y) of three ints, matching the
    /// sink methods with DispIds 1 to 7. A single method with that signature can be attached to any
    /// of these events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_LButtonDblClkEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_LButtonDownEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_LButtonUpEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_MouseMoveEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_RButtonDblClkEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_RButtonDownEventHandler([In] int nFlags, [In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IDataMatrixCtrlEvents_RButtonUpEventHandler([In] int nFlags, [In] int x, [In] int y);
}
