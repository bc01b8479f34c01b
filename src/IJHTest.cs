/*
 * Declares the UI test operations as one dispatch interface: sending text, keys and mouse actions,
 * switching access mode, starting and stopping position logging, user logging and log playback,
 * raw window-message style input, screenshots, the key catalog and GUI process state. Each of the
 * sixteen members carries a fixed DispId from 1 to 16, and late-bound callers invoke it by that
 * number, so the numbers must stay unique and unchanged. Strings cross as BSTRs, and integer
 * parameters keep their signed or unsigned 32-bit width. JHTest adds nothing to this interface,
 * and JHTestClass implements every member with the same DispId.
 */
namespace AlroNix {
    
    /// <summary>
    /// The UI test members of JHTestClass.
    /// </summary>
    public interface IJHTest {
        /// <summary>
        /// The whole text goes over as a single BSTR, and a null string is marshaled as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void SendString([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrString);
        
        /// <summary>
        /// keyAction crosses as the underlying integer of DNC_KEYACTION, so renumbering that enum's
        /// members changes what the callee receives even if the names stay the same.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void SendKey([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWmKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] DNC_KEYACTION keyAction);
        
        /// <summary>
        /// accessMode is an enum passed by value, and the password travels beside it as a BSTR in
        /// the same call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void SetAccessMode([global::System.Runtime.InteropServices.InAttribute()] DNC_ACCESS_MODE accessMode, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        /// <summary>
        /// The only argument is a file name passed as a BSTR; the matching stop call at DispId 5
        /// takes none.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void StartPositionLogging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// No arguments and no return value; this is the second half of the position logging pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void StopPositionLogging();
        
        /// <summary>
        /// User logging has the same shape as position logging, with its own start/stop pair at
        /// DispIds 6 and 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void StartUserLogging([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void StopUserLogging();
        
        /// <summary>
        /// Playback start and stop both take no arguments, so nothing in these signatures selects
        /// which log is played.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void StartUserLogPlayback();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void StopUserLogPlayback();
        
        /// <summary>
        /// Ten arguments in a fixed order: three BSTRs, then code and scanCode as uint, two bools,
        /// time as uint and two signed coordinates. Because time is a uint, a value such as
        /// 3000000000 fits here where an int would overflow.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void WmKeyEventRaw([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWmKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFuncKey, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] uint code, [global::System.Runtime.InteropServices.InAttribute()] uint scanCode, [global::System.Runtime.InteropServices.InAttribute()] bool isDown, [global::System.Runtime.InteropServices.InAttribute()] bool isRepeat, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// character is a signed 32-bit int rather than a char, so values beyond 16 bits can be
        /// passed; unlike the key event there is no isDown flag, only isRepeat.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void WmCharEventRaw([global::System.Runtime.InteropServices.InAttribute()] int character, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] bool isRepeat, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// This follows the WmKeyEventRaw layout, but with string event type and button and one
        /// uint flags word where the key codes and the two bools were.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void WmMouseEventRaw([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEventType, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrButton, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] uint flags, [global::System.Runtime.InteropServices.InAttribute()] uint time, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// Five arguments: action, button and qualifiers as BSTRs, then one signed coordinate pair,
        /// with no time or flags.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void SendMouse([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAction, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrButton, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrQualifiers, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordX, [global::System.Runtime.InteropServices.InAttribute()] int mouseCoordY);
        
        /// <summary>
        /// Only bstrFileName is required; xOrigin, yOrigin, width and height are optional objects
        /// marshaled as VARIANTs (UnmanagedType.Struct), so each can carry any variant type, such
        /// as an int or a double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void MakeScreenShot([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object xOrigin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object yOrigin, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object width, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object height);
        
        /// <summary>
        /// All five arrays are ref and In/Out, so each crosses as a SAFEARRAY in both directions;
        /// declare five Array variables, pass them all by ref and read them after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        void GetAvailableKeys([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaVirtualKeys, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaFunctionalKeys, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaQualifiers, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaActions, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref global::System.Array ppsaButtons);
        
        /// <summary>
        /// It takes the process name as a BSTR and is the only member of this interface that
        /// returns a value, which is also a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGuiProcessState([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGuiProcessName);
    }
}
