/*
 * Declares a dual COM interface whose six members run in native code through the runtime callable
 * wrapper. Strings pass as BSTRs and the engine property comes back as an IDispatch pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	[ComImport, Guid("038A5721-A060-4791-9108-8CB458C7CD8F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface VFPreBuildEventTool
	{
		[DispId(0x1068)]
		string ToolName { [DispId(0x1068), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// CommandLine and Description can be set, while ToolName and ToolPath have only getters
		/// and stay read-only from managed code.
		/// </summary>
		[DispId(0x1069)]
		string CommandLine { [DispId(0x1069), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x1069), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x106A)]
		string Description { [DispId(0x106A), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x106A), MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The bool crosses as a VARIANT_BOOL, the COM interop default, and a failing HRESULT from
		/// either accessor surfaces as an exception.
		/// </summary>
		[DispId(0x106B)]
		bool ExcludedFromBuild { [DispId(0x106B), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x106B), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x106C)]
		string ToolPath { [DispId(0x106C), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The DispIds run consecutively from 0x1068 to 0x106D, and late-bound callers depend on
		/// them.
		/// </summary>
		[DispId(0x106D)]
		object VFProjectEngine { [DispId(0x106D), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
	}
}
