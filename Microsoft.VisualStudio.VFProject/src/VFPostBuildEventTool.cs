using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	/// <summary>
	/// The GUID and the dual and dispatchable flags bind this to the native interface. Member
	/// order must match its vtable, because early-bound calls go by slot, not by name.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B3EB42D4-F369-4EE0-997C-8D0962E24330")]
	public interface VFPostBuildEventTool
	{
		[DispId(0x10CC)]
		string ToolName { [DispId(0x10CC), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// Getters and setters share one DispId, so late-bound callers reach the same property
		/// either way. Strings cross as BSTRs.
		/// </summary>
		[DispId(0x10CD)]
		string CommandLine { [DispId(0x10CD), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x10CD), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x10CE)]
		string Description { [DispId(0x10CE), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x10CE), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x10CF)]
		bool ExcludedFromBuild { [DispId(0x10CF), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x10CF), MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x10D0)]
		string ToolPath { [DispId(0x10D0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

		/// <summary>
		/// The engine comes back as a bare IDispatch, so callers must cast or call it late-bound.
		/// </summary>
		[DispId(0x10D1)]
		object VFProjectEngine { [DispId(0x10D1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)] get; }

	}
}
