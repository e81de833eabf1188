/*
 * Declares a dual COM interface whose four methods bind to a native object through its GUID and
 * dispatch IDs 13 to 16, with the runtime marshalling each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace RTXSAPILib
{
    /// <summary>
    /// This GUID must match the native interface identifier, or casting a COM object to this
    /// interface fails.
    /// </summary>
    [Guid("DCFD343C-F298-4F19-AF1A-74F7639FE88F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IRTXSAPIStateObj
    {
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterApp();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterApp();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void StartApp([In, MarshalAs(UnmanagedType.BStr)] string pPwd, [In] int nThdCount);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopApp();
    }
}
