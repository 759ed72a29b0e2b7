/*
 * Declares the COM event interface the project engine raises: item adds, removals, renames, moves
 * and property changes, a source-control event, error reports, and build start and finish. It is
 * dual and dispatchable, so late-bound callers find each member by its DispId, which run from 275
 * to 283. Renumbering them would break callers already bound to those ids.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	[Guid("98014849-FC4A-42D8-BA0F-F4E7E286A3D9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVFProjectEngineEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(275)]
		void ItemAdded([MarshalAs(UnmanagedType.IDispatch)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object ItemParent);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(276)]
		void ItemRemoved([MarshalAs(UnmanagedType.IDispatch)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object ItemParent);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(277)]
		void ItemRenamed([MarshalAs(UnmanagedType.IDispatch)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object ItemParent, [MarshalAs(UnmanagedType.BStr)] string OldName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(278)]
		void ItemMoved([MarshalAs(UnmanagedType.IDispatch)] object Item, [MarshalAs(UnmanagedType.IDispatch)] object NewParent, [MarshalAs(UnmanagedType.IDispatch)] object OldParent);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(279)]
		void ItemPropertyChange([MarshalAs(UnmanagedType.IDispatch)] object Item, int dispid);
		/// <summary>
		/// SccEvent is the only member here that returns a value, a bool passed back to the engine.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(280)]
		bool SccEvent([MarshalAs(UnmanagedType.IDispatch)] object Item, [ComAliasName("Microsoft.VisualStudio.VFProject.enumSccEvent")] enumSccEvent @event);
		/// <summary>
		/// hr is marshaled as UnmanagedType.Error, so it carries an HRESULT-style error code and
		/// not a plain count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(281)]
		void ReportError([MarshalAs(UnmanagedType.BStr)] string ErrMsg, [MarshalAs(UnmanagedType.Error)] int hr, [MarshalAs(UnmanagedType.BStr)] string HelpKeyword);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(282)]
		void ProjectBuildStarted([MarshalAs(UnmanagedType.IDispatch)] object Cfg);
		/// <summary>
		/// Warnings and errors arrive as int counts, and Cancelled reports whether the build was
		/// cancelled.
		/// </summary>
		[DispId(283), MethodImpl(MethodImplOptions.InternalCall)]
		void ProjectBuildFinished([MarshalAs(UnmanagedType.IDispatch)] object Cfg, int Warnings, int errors, bool Cancelled);
	}
}
