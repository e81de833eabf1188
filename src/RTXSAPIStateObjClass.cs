namespace RTXSAPILib
{

	/// <summary>
	/// COM coclass wrapper; the runtime activates the registered COM object by this Guid, so the
	/// Guid must match the registered class. ClassInterfaceType.None means no class interface is
	/// generated, so calls go through the implemented interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces("RTXSAPILib._IRTXSAPIObjEvents\0\0")]
	[System.Runtime.InteropServices.Guid("456926B4-F1AA-4914-B0B6-D1231C740796")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class RTXSAPIStateObjClass : IRTXSAPIStateObj, RTXSAPIStateObj, _IRTXSAPIObjEvents_Event
	{
		/// <summary>
		/// DispId values must match the COM type library.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(13)]
		public virtual extern void RegisterApp();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(14)]
		public virtual extern void UnRegisterApp();
		/// <summary>
		/// The password is marshalled as a BSTR; nThdCount is the worker thread count passed
		/// through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		public virtual extern void StartApp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pPwd, [System.Runtime.InteropServices.In()] int nThdCount);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		public virtual extern void StopApp();
	}
}
