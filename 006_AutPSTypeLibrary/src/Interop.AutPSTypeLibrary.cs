/*
 * Declares a managed view of a COM type library, so that C# code can create and drive a COM
 * automation object and read the fields it exposes. AutPSClass creates the object, and each method
 * declared here is an extern call that the runtime forwards to the COM server. Arguments are
 * converted by their marshaling attributes: strings travel as BSTRs and object parameters as
 * VARIANTs. IAutFieldInfo and IAutFieldList describe a list of fields, each with a row and column
 * range and a set of flags. Events flow the other way, from the server through the IPSEvent source
 * interface to handlers added on AutPSClass, and an enum lists nine event identifiers.
 */
namespace AutPSTypeLibrary {
  using System;
  
  
  [System.Runtime.InteropServices.GuidAttribute("891FC4A2-7DD8-11D0-9112-0004AC3617E1")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AutPSTypeLibrary.IPSEvent\0\0")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public partial class AutPSClass : IAutPS, AutPS, IPSEvent_Event {
    
    /// <summary>
    /// Has no managed body; InternalCall on an extern member makes the runtime route the call to
    /// the underlying COM object. A failure HRESULT from the server comes back as an exception
    /// rather than a return value. The name is converted to a BSTR for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
    public virtual extern void SetConnectionByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// The handle is passed by value as a plain 32-bit int, with no conversion or checking on the
    /// managed side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
    public virtual extern void SetConnectionByHandle([System.Runtime.InteropServices.InAttribute()] int Handle);
    
    /// <summary>
    /// Nothing on the managed side checks Row or Col. Out-of-range values reach the server as
    /// given, and any failure it reports surfaces as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
    public virtual extern void SetCursorPos([System.Runtime.InteropServices.InAttribute()] int Row, [System.Runtime.InteropServices.InAttribute()] int Col);
    
    /// <summary>
    /// Row and Col are optional VARIANTs. When a C# caller omits them, Type.Missing is passed and
    /// reaches the server as an absent parameter. Passing null instead sends an empty VARIANT,
    /// which the server may treat differently. For example, SendKeys("x") sends both positions as
    /// missing, while SendKeys("x", null, null) sends two empty values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
    public virtual extern void SendKeys([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col);
    
    /// <summary>
    /// Direction is an optional enum, so omitting it passes default(PsDir), the value 0, and not a
    /// missing marker. Row and Col are by-reference VARIANTs marked In and Out, so the caller must
    /// pass variables. Whatever the server writes into them is copied back after the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
    public virtual extern bool SearchText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] PsDir Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Col);
    
    /// <summary>
    /// All three position and length arguments are optional VARIANTs, so GetText() sends each one
    /// as missing. The returned BSTR becomes a managed string, and a null BSTR arrives as null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object GetLen);
    
    /// <summary>
    /// Unlike GetText, the four bounds are plain ints, so callers must supply every one of them and
    /// none can be sent as missing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string GetTextRect([System.Runtime.InteropServices.InAttribute()] int StartRow, [System.Runtime.InteropServices.InAttribute()] int StartCol, [System.Runtime.InteropServices.InAttribute()] int EndRow, [System.Runtime.InteropServices.InAttribute()] int EndCol);
    
    /// <summary>
    /// Uses the same optional Row and Col pattern as SendKeys. Omitted positions reach the server
    /// as missing, and null reaches it as an empty VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
    public virtual extern void SetText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col);
    
    /// <summary>
    /// The call returns only when the COM method returns, so the calling thread is held for the
    /// whole wait.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
    public virtual extern void Wait([System.Runtime.InteropServices.InAttribute()] int Milliseconds);
    
    /// <summary>
    /// The macro name is passed as a BSTR. The result of running it isn't returned, and only a
    /// failure HRESULT is reported, as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
    public virtual extern void StartMacro([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string MacroName);
    
    /// <summary>
    /// Row and Col are required VARIANTs, and Timeout is optional. bWaitForInput is an optional
    /// bool with no default value given, so an omitted value is passed as false. The server
    /// therefore can't tell an omitted value from an explicit false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
    public virtual extern bool WaitWhileCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput);
    
    /// <summary>
    /// Has the same parameter list and marshaling as WaitWhileCursor. The two differ on the managed
    /// side only by dispatch identifier.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
    public virtual extern bool WaitForCursor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput);
    
    /// <summary>
    /// Text is a VARIANT rather than a BSTR, so any value the marshaler can wrap in a VARIANT may
    /// be passed. Both trailing bools become false when omitted, which makes an omitted call
    /// case-insensitive only if the server treats false that way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
    public virtual extern bool WaitWhileString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bCaseSensitive);
    
    /// <summary>
    /// Shares every parameter and marshaling rule with WaitWhileString.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
    public virtual extern bool WaitForString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bCaseSensitive);
    
    /// <summary>
    /// The four corners are required VARIANTs in the order start row, start column, end row, end
    /// column. GetTextRect takes the same bounds as plain ints, so values that work there can also
    /// be passed here as boxed ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
    public virtual extern bool WaitWhileStringInRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sCol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object eRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object eCol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bCaseSensitive);
    
    /// <summary>
    /// Shares every parameter and marshaling rule with WaitWhileStringInRect.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
    public virtual extern bool WaitForStringInRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sCol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object eRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object eCol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bCaseSensitive);
    
    /// <summary>
    /// Row, Col and Attribute are required, and Mask and Timeout are optional VARIANTs that arrive
    /// as missing when omitted. plane is an optional enum, so omitting it passes the value 0
    /// instead of a missing marker.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
    public virtual extern bool WaitWhileAttrib([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Attribute, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Mask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] PsPlane plane, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput);
    
    /// <summary>
    /// Shares every parameter and marshaling rule with WaitWhileAttrib.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
    public virtual extern bool WaitForAttrib([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Attribute, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Mask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] PsPlane plane, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bWaitForInput);
    
    /// <summary>
    /// The screen description is passed by reference and marshaled as an IDispatch pointer, so the
    /// caller must hold it in a variable. It must be an object the marshaler can expose through
    /// IDispatch.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
    public virtual extern bool WaitForScreen([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object AutScreenDesc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout);
    
    /// <summary>
    /// Shares every parameter and marshaling rule with WaitForScreen.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
    public virtual extern bool WaitWhileScreen([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object AutScreenDesc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Timeout);
    
    /// <summary>
    /// Takes no arguments and returns nothing, so the caller gets no report of which waits, if any,
    /// were affected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
    public virtual extern void CancelWaits();
    
    /// <summary>
    /// bInitialEvent is an optional bool, so RegisterPSEvent() sends false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
    public virtual extern void RegisterPSEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] bool bInitialEvent);
    
    /// <summary>
    /// These Register and Unregister methods are plain calls, separate from adding handlers to the
    /// events below. Nothing declared here ties the two together, so their required order is
    /// decided by the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
    public virtual extern void UnregisterPSEvent();
    
    /// <summary>
    /// Takes no arguments, and any effect on the key events below happens inside the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
    public virtual extern void RegisterKeyEvent();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
    public virtual extern void UnregisterKeyEvent();
    
    /// <summary>
    /// Takes no arguments, and any effect on the comm events below happens inside the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
    public virtual extern void RegisterCommEvent();
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
    public virtual extern void UnregisterCommEvent();
    
    /// <summary>
    /// The text comes first and the four int bounds follow, which is the reverse of SetText, where
    /// the optional position comes after the text.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
    public virtual extern void SetTextRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] int StartRow, [System.Runtime.InteropServices.InAttribute()] int StartCol, [System.Runtime.InteropServices.InAttribute()] int EndRow, [System.Runtime.InteropServices.InAttribute()] int EndCol);
    
    /// <summary>
    /// Its dispatch identifier doesn't follow on from SetTextRect's. Identifiers are matched by
    /// value, so keep them equal to the server's numbers and don't renumber them into sequence.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
    public virtual extern void StartCommunication();
    
    /// <summary>
    /// Pairs by name with StartCommunication. Neither call returns a status; a failure appears only
    /// as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
    public virtual extern void StopCommunication();
    
    /// <summary>
    /// Adding a handler to one of these extern events connects a sink to the object's connection
    /// point for IPSEvent, the interface named in ComSourceInterfaces, and removing the handler
    /// disconnects it. Handlers run on the thread the server calls back on, which may differ from
    /// the subscribing thread.
    /// </summary>
    public virtual extern event IPSEvent_NotifyCommStopEventHandler NotifyCommStop;
    
    public virtual extern event IPSEvent_NotifyCommErrorEventHandler NotifyCommError;
    
    public virtual extern event IPSEvent_NotifyCommEventEventHandler NotifyCommEvent;
    
    /// <summary>
    /// The nine events come in three groups of three, for comm, key and PS, and each group runs
    /// stop, error, event. This is the reverse of the order used in the DISPID enum below.
    /// </summary>
    public virtual extern event IPSEvent_NotifyKeyStopEventHandler NotifyKeyStop;
    
    public virtual extern event IPSEvent_NotifyKeyErrorEventHandler NotifyKeyError;
    
    public virtual extern event IPSEvent_NotifyKeyEventEventHandler NotifyKeyEvent;
    
    /// <summary>
    /// The PS group is the last of the three here but the first in the enum below.
    /// </summary>
    public virtual extern event IPSEvent_NotifyPSStopEventHandler NotifyPSStop;
    
    public virtual extern event IPSEvent_NotifyPSErrorEventHandler NotifyPSError;
    
    public virtual extern event IPSEvent_NotifyPSEventEventHandler NotifyPSEvent;
  }
  
  /// <summary>
  /// A COM interface with no InterfaceType attribute, so it is treated as dual. Its members' order
  /// therefore fixes their vtable slots, and inserting or reordering a member shifts every call
  /// after it. The Guid is the identifier used when a COM object is cast to this interface; the
  /// cast throws if the object doesn't support it.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("22982BA1-8C27-11D0-9124-0004AC3617E1")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IAutFieldInfo {
    
    /// <summary>
    /// Each of the four bounds is read-only, and every read is a separate COM call. Nothing is
    /// cached here, so reading all four corners costs four round trips.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
    int StartRow {
      // The accessor repeats the property's dispatch identifier, and the two must stay equal.
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
    int StartCol {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
    int EndRow {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
    int EndCol {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
      get;
    }
    
    /// <summary>
    /// The length is reported by the server and isn't derived here from the row and column bounds.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
    int Length {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
      get;
    }
    
    /// <summary>
    /// No MarshalAs is given, so each flag travels as a VARIANT_BOOL, the default for bool in COM
    /// interop.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
    bool Modified {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
    bool Protected {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
    bool Numeric {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
    bool HighIntensity {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
    bool PenDetectable {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
      get;
    }
    
    [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
    bool Display {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
      get;
    }
    
    /// <summary>
    /// The field's contents come back as a BSTR, which is converted to a managed string; a null
    /// BSTR becomes null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetText();
    
    /// <summary>
    /// Sends the new contents as a BSTR. Any limit on length or on writing to a protected field is
    /// enforced by the server, not here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
    void SetText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextIn);
  }
  
  /// <summary>
  /// Dual COM interface whose member order fixes its vtable layout. Inheriting IEnumerable lets a
  /// foreach loop walk the list through GetEnumerator below.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("22982BA0-8C27-11D0-9124-0004AC3617E1")]
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IAutFieldList : System.Collections.IEnumerable {
    
    /// <summary>
    /// Read through a COM call on each access and not cached.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
    int Count {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
      get;
    }
    
    /// <summary>
    /// Dispatch identifier 0 makes this the default member for late-bound callers, and IndexerName
    /// exposes it as FieldInfo to languages without indexers. The index is a VARIANT, so either an
    /// int or a string can be marshaled. Which forms and which index base the server accepts is
    /// decided by the server. The result arrives as a plain object wrapping an IDispatch pointer.
    /// </summary>
    [System.Runtime.CompilerServices.IndexerNameAttribute("FieldInfo")]
    [System.Runtime.InteropServices.DispIdAttribute(0)]
    object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispIdAttribute(0)]
      [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      get;
    }
    
    /// <summary>
    /// Dispatch identifier -4 marks the standard COM enumeration member. The custom marshaler wraps
    /// the returned COM enumerator as an IEnumerator, so foreach yields plain objects. If the
    /// marshaler type named in the attribute can't be loaded at runtime, the call fails.
    /// FRestricted hides the member from type-library browsers and scripting clients.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
        "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// Takes no arguments and returns nothing; any change to Count or to the items becomes visible
    /// only through later calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
    void Refresh();
    
    /// <summary>
    /// Row and Col are required ints. The match comes back as an IDispatch object, and a null
    /// interface pointer arrives as null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object FindFieldByRowCol([System.Runtime.InteropServices.InAttribute()] int Row, [System.Runtime.InteropServices.InAttribute()] int Col);
    
    /// <summary>
    /// Direction here is an optional VARIANT, unlike the enum that SearchText takes. An omitted
    /// Direction therefore reaches the server as missing rather than as 0, and Row and Col follow
    /// the same rule.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object FindFieldByText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Direction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Row, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Col);
  }
  
  /// <summary>
  /// A plain int enum with no interop attributes. Every value is written out explicitly, so
  /// reordering or adding members doesn't change the existing numbers. The values run from 1 to 9
  /// in three groups of three, PS, key and comm, and each group is ordered event, error, stop.
  /// </summary>
  public enum DISPID_PSKEYCOMMEVENTS_ENUM {
    
    /// <summary>
    /// Starts the PS group at 1, followed by its error and stop values, 2 and 3.
    /// </summary>
    DISPID_PSEVENT = 1,
    
    DISPID_PSEVENTERROR = 2,
    
    DISPID_PSEVENTSTOP = 3,
    
    /// <summary>
    /// Starts the key group at 4, followed by its error and stop values, 5 and 6.
    /// </summary>
    DISPID_KEYEVENT = 4,
    
    DISPID_KEYEVENTERROR = 5,
    
    DISPID_KEYEVENTSTOP = 6,
    
    /// <summary>
    /// Starts the comm group at 7, followed by its error and stop values, 8 and 9, the last value
    /// in the enum.
    /// </summary>
    DISPID_COMMEVENT = 7,
    
    DISPID_COMMEVENTERROR = 8,
    
    DISPID_COMMEVENTSTOP = 9,
  }
}
