/*
 * Declares a dual COM interface with six members, all implemented natively and reached through the
 * runtime callable wrapper. Strings pass as BSTRs, and the engine property returns an IDispatch
 * pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FDBC9C53-D383-4163-9B4E-3649214D6FBD")]
	public interface VFPreLinkEventTool
	{
		[DispId(0x109A)]
		string ToolName { [DispId(0x109A), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Only CommandLine, Description and ExcludedFromBuild have setters. ToolName and ToolPath
		/// can only be read.
		/// </summary>
		[DispId(0x109B)]
		string CommandLine { [DispId(0x109B), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x109B), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x109C)]
		string Description { [DispId(0x109C), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x109C), MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Marshalled as VARIANT_BOOL by default, and an error HRESULT from the native getter or
		/// setter is raised as an exception.
		/// </summary>
		[DispId(0x109D)]
		bool ExcludedFromBuild { [DispId(0x109D), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x109D), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x109E)]
		string ToolPath { [DispId(0x109E), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The DispIds 0x109A to 0x109F are consecutive, and IDispatch callers look members up by
		/// them.
		/// </summary>
		[DispId(0x109F)]
		object VFProjectEngine { [DispId(0x109F), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

	}
}
