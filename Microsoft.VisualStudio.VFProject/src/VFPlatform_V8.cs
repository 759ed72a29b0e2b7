/*
 * Declares a COM interface that the runtime forwards to a native object through its callable
 * wrapper, so no member has a managed body. Strings cross as BSTRs, object-valued properties come
 * back as IDispatch pointers, and the five directory strings can be both read and written.
 * Late-bound callers reach each member by a DispId, and these run consecutively from 0x2EEA to
 * 0x2EF3.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	/// <summary>
	/// FDual lets one interface serve both vtable calls and IDispatch::Invoke, so each member's
	/// slot position and its DispId must both stay as the native side defines them.
	/// </summary>
	[ComImport, Guid("6611A238-CCCC-4798-B01C-F9A71E286584"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface VFPlatform_V8
	{
		/// <summary>
		/// The setter's parameter is marked In, so the marshaller passes the string to native code
		/// and does not read it back after the call.
		/// </summary>
		[DispId(0x2EEA)]
		string ExecutableDirectories { [DispId(0x2EEA), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x2EEA), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x2EEB)]
		string IncludeDirectories { [DispId(0x2EEB), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x2EEB), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x2EEC)]
		string ReferenceDirectories { [DispId(0x2EEC), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x2EEC), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x2EED)]
		string LibraryDirectories { [DispId(0x2EED), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x2EED), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x2EEE)]
		string SourceDirectories { [DispId(0x2EEE), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x2EEE), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x2EEF)]
		string Name { [DispId(0x2EEF), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// FHidden marks this member hidden in the type library. It still holds its vtable
		/// slot, so it must stay declared here.
		/// </summary>
		[DispId(0x2EF0)]
		object Tools { [DispId(0x2EF0), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from the native call is thrown as an exception,
		/// and both bools marshal as VARIANT_BOOL, the default for COM interface methods.
		/// </summary>
		[DispId(0x2EF1), MethodImpl(MethodImplOptions.InternalCall)]
		bool MatchName([MarshalAs(UnmanagedType.BStr), In] string NameToMatch, [In] bool FullOnly);

		[DispId(0x2EF2)]
		object VFProjectEngine { [DispId(0x2EF2), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

		[DispId(0x2EF3), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		string Evaluate([MarshalAs(UnmanagedType.BStr), In] string In);
	}
}
