/*
 * Declares the managed view of a COM type library for driving a presentation-space object. It
 * contains the dual IAutPS interface that .NET code calls, the IDispatch-only IPSEvent interface
 * through which the COM object calls back, one delegate per callback, and two enums used as
 * arguments. No logic runs here. The CLR marshaller turns strings into BSTRs, object parameters
 * into VARIANTs and enums into 32-bit ints as the attributes direct. IAutPS has three
 * Register/Unregister pairs whose names match the three IPSEvent groups (PS, Key, Comm), and each
 * group has an event, an error and a stop callback.
 */
namespace AutPSTypeLibrary
{

    using System.Runtime.InteropServices;
    using System;



    /// <summary>
    /// ComImport with this Guid makes the CLR wrap the object and QueryInterface for this IID.
    /// TypeLibType 4176 is FDispatchable, FDual and FHidden, so members can be called through the
    /// vtable as well as through IDispatch. The vtable route uses slot positions, so members must
    /// keep their declared order.
    /// </summary>
    [ComImport()]
    [Guid("891FC4A1-7DD8-11D0-9112-0004AC3617E1")]
    [TypeLibType(((short)(4176)))]
    public interface IAutPS
    {

        /// <summary>
        /// Late-bound IDispatch callers locate each member by these DispIds, so changing an id
        /// breaks those calls even though vtable calls keep working. None of the members takes a
        /// connection argument, so each call acts on state held inside the COM object.
        /// </summary>
        [DispId(1610743813)]
        void SetConnectionByName([In(), MarshalAs(UnmanagedType.BStr)] string @Name);

        [DispId(1610743814)]
        void SetConnectionByHandle([In()] int @Handle);

        [DispId(1610743815)]
        void SetCursorPos([In()] int @Row, [In()] int @Col);

        /// <summary>
        /// Row and Col are VARIANTs. If a C# caller omits them, the compiler passes Type.Missing,
        /// which reaches the server as a missing-parameter variant, not as 0. The same holds for
        /// every other Optional object parameter here.
        /// </summary>
        [DispId(1610743816)]
        void SendKeys([In(), MarshalAs(UnmanagedType.BStr)] string @Text, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Col);

        /// <summary>
        /// An omitted Direction arrives as pcNoDirection (0). Row and Col are In/Out references, so
        /// pass variables: whatever the server writes into them is copied back after the call, next
        /// to the returned bool.
        /// </summary>
        [DispId(1610743817)]
        bool SearchText([In(), MarshalAs(UnmanagedType.BStr)] string @Text, [In(), Optional()] PsDir @Direction, [In(), Out(), Optional(), MarshalAs(UnmanagedType.Struct)] ref object @Row, [In(), Out(), Optional(), MarshalAs(UnmanagedType.Struct)] ref object @Col);

        /// <summary>
        /// The marshaller converts the returned BSTR into a managed string and frees the unmanaged
        /// copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743818)]
        string GetText([In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @GetLen);

        /// <summary>
        /// The corners are plain ints, not VARIANTs, so all four must be supplied, unlike the
        /// optional positions of GetText.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743819)]
        string GetTextRect([In()] int @StartRow, [In()] int @StartCol, [In()] int @EndRow, [In()] int @EndCol);

        [DispId(1610743820)]
        void SetText([In(), MarshalAs(UnmanagedType.BStr)] string @Text, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Col);

        [DispId(1610743821)]
        void Wait([In()] int @Milliseconds);

        [DispId(1610743822)]
        void StartMacro([In(), MarshalAs(UnmanagedType.BStr)] string @MacroName);

        /// <summary>
        /// Row and Col have no Optional attribute and must be passed. An omitted bWaitForInput
        /// arrives as false, and an omitted Timeout arrives as a missing variant.
        /// </summary>
        [DispId(1610743823)]
        bool WaitWhileCursor([In(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput);

        [DispId(1610743824)]
        bool WaitForCursor([In(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput);

        /// <summary>
        /// Text is a VARIANT here, while SendKeys and SetText take a BSTR, so any
        /// automation-compatible value can be passed. An omitted bCaseSensitive arrives as false.
        /// </summary>
        [DispId(1610743825)]
        bool WaitWhileString([In(), MarshalAs(UnmanagedType.Struct)] object @Text, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput, [In(), Optional()] bool @bCaseSensitive);

        [DispId(1610743826)]
        bool WaitForString([In(), MarshalAs(UnmanagedType.Struct)] object @Text, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput, [In(), Optional()] bool @bCaseSensitive);

        [DispId(1610743827)]
        bool WaitWhileStringInRect([In(), MarshalAs(UnmanagedType.Struct)] object @Text, [In(), MarshalAs(UnmanagedType.Struct)] object @sRow, [In(), MarshalAs(UnmanagedType.Struct)] object @sCol, [In(), MarshalAs(UnmanagedType.Struct)] object @eRow, [In(), MarshalAs(UnmanagedType.Struct)] object @eCol, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput, [In(), Optional()] bool @bCaseSensitive);

        [DispId(1610743828)]
        bool WaitForStringInRect([In(), MarshalAs(UnmanagedType.Struct)] object @Text, [In(), MarshalAs(UnmanagedType.Struct)] object @sRow, [In(), MarshalAs(UnmanagedType.Struct)] object @sCol, [In(), MarshalAs(UnmanagedType.Struct)] object @eRow, [In(), MarshalAs(UnmanagedType.Struct)] object @eCol, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput, [In(), Optional()] bool @bCaseSensitive);

        /// <summary>
        /// If plane is omitted, it arrives as pcNoPlane (0). Row, Col and Attribute are required
        /// VARIANTs.
        /// </summary>
        [DispId(1610743829)]
        bool WaitWhileAttrib([In(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), MarshalAs(UnmanagedType.Struct)] object @Attribute, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Mask, [In(), Optional()] PsPlane @plane, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput);

        [DispId(1610743830)]
        bool WaitForAttrib([In(), MarshalAs(UnmanagedType.Struct)] object @Row, [In(), MarshalAs(UnmanagedType.Struct)] object @Col, [In(), MarshalAs(UnmanagedType.Struct)] object @Attribute, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Mask, [In(), Optional()] PsPlane @plane, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout, [In(), Optional()] bool @bWaitForInput);

        /// <summary>
        /// AutScreenDesc is marshalled as an IDispatch pointer. It is passed by reference, so the
        /// caller supplies a variable, and the In attribute limits marshalling to the inbound
        /// direction.
        /// </summary>
        [DispId(1610743831)]
        bool WaitForScreen([In(), MarshalAs(UnmanagedType.IDispatch)] ref object @AutScreenDesc, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout);

        [DispId(1610743832)]
        bool WaitWhileScreen([In(), MarshalAs(UnmanagedType.IDispatch)] ref object @AutScreenDesc, [In(), Optional(), MarshalAs(UnmanagedType.Struct)] object @Timeout);

        [DispId(1610743833)]
        void CancelWaits();

        /// <summary>
        /// If bInitialEvent is omitted, it arrives as false.
        /// </summary>
        [DispId(1610743834)]
        void RegisterPSEvent([In(), Optional()] bool @bInitialEvent);

        [DispId(1610743835)]
        void UnregisterPSEvent();

        [DispId(1610743836)]
        void RegisterKeyEvent();

        [DispId(1610743837)]
        void UnregisterKeyEvent();

        [DispId(1610743838)]
        void RegisterCommEvent();

        [DispId(1610743839)]
        void UnregisterCommEvent();

        /// <summary>
        /// The corner arguments follow the same order as GetTextRect: start row, start column, end
        /// row, end column.
        /// </summary>
        [DispId(1610743840)]
        void SetTextRect([In(), MarshalAs(UnmanagedType.BStr)] string @Text, [In()] int @StartRow, [In()] int @StartCol, [In()] int @EndRow, [In()] int @EndCol);

        [DispId(1610743849)]
        void StartCommunication();

        [DispId(1610743850)]
        void StopCommunication();
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so the COM object reaches a sink only through
    /// IDispatch::Invoke with DispIds 1 to 9. A managed implementation must keep those ids, while
    /// member order does not matter. TypeLibType 4112 is FDispatchable and FHidden.
    /// </summary>
    [ComImport()]
    [Guid("E7961180-8029-11D0-9119-0004AC3617E1")]
    [InterfaceType(((short)(2)))]
    [TypeLibType(((short)(4112)))]
    public interface IPSEvent
    {

        [PreserveSig()]
        [DispId(1)]
        void NotifyPSEvent();

        [PreserveSig()]
        [DispId(2)]
        void NotifyPSError();

        /// <summary>
        /// Reason is passed by reference, so the handler reads the caller's int in place.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void NotifyPSStop([In()] ref int @Reason);

        /// <summary>
        /// PassItOn is an out parameter, so every implementation must assign it before returning.
        /// That value is sent back to the caller of Invoke.
        /// </summary>
        [PreserveSig()]
        [DispId(4)]
        void NotifyKeyEvent([In(), MarshalAs(UnmanagedType.BStr)] string @KeyType, [In(), MarshalAs(UnmanagedType.BStr)] string @KeyData, out bool @PassItOn);

        [PreserveSig()]
        [DispId(5)]
        void NotifyKeyError();

        [PreserveSig()]
        [DispId(6)]
        void NotifyKeyStop([In()] ref int @Reason);

        /// <summary>
        /// Connected carries a bool flag with each Comm notification.
        /// </summary>
        [PreserveSig()]
        [DispId(7)]
        void NotifyCommEvent([In()] bool @Connected);

        [PreserveSig()]
        [DispId(8)]
        void NotifyCommError();

        [PreserveSig()]
        [DispId(9)]
        void NotifyCommStop([In()] ref int @Reason);
    }

    /// <summary>
    /// Each of these delegates copies the parameter list of one IPSEvent method, including ref and
    /// out modifiers, so a handler can be attached for each notification separately.
    /// ComVisible(false) keeps them out of COM type export.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPSEvent_NotifyCommErrorEventHandler();

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyCommEventEventHandler([In()] bool @Connected);

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyCommStopEventHandler([In()] ref int @Reason);

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyKeyErrorEventHandler();

    /// <summary>
    /// Like the interface method, this handler has to assign PassItOn on every path.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPSEvent_NotifyKeyEventEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string @KeyType, [In(), MarshalAs(UnmanagedType.BStr)] string @KeyData, out bool @PassItOn);

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyKeyStopEventHandler([In()] ref int @Reason);

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyPSErrorEventHandler();

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyPSEventEventHandler();

    [ComVisible(false)]
    public delegate void IPSEvent_NotifyPSStopEventHandler([In()] ref int @Reason);

    /// <summary>
    /// TypeLibVar 64 is FHidden, which hides pcNoDirection from type browsers. It is also the value
    /// an omitted Direction argument produces.
    /// </summary>
    [Guid("D23BDC11-2BC6-11D2-A3D9-000629B05A9E")]
    public enum PsDir : int
    {

        [TypeLibVar(((short)(64)))]
        pcNoDirection = 0,

        pcSrchForward = 1,

        pcSrchBackward = 2,
    }

    /// <summary>
    /// The plane values run from 0 to 7. The values 0 and 7 are marked hidden, and pcNoPlane (0) is
    /// what an omitted plane argument produces.
    /// </summary>
    [Guid("D23BDC10-2BC6-11D2-A3D9-000629B05A9E")]
    public enum PsPlane : int
    {

        [TypeLibVar(((short)(64)))]
        pcNoPlane = 0,

        pcTextPlane = 1,

        pcColorPlane = 2,

        pcFieldPlane = 3,

        pcExfieldPlane = 4,

        pcDBCSPlane = 5,

        pcGridPlane = 6,

        [TypeLibVar(((short)(64)))]
        pcAllPlanes = 7,
    }
}
