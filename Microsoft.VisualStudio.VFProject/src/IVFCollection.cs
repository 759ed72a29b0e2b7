using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject
{
	/// <summary>
	/// Dispatch-based collection; it is marked dual and dispatchable, so members
	/// are bound by the DispIds given here.
	/// </summary>
	[DefaultMember("Item"), Guid("A54AAE9A-30C2-11D3-87BF-A04A4CC10000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVFCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the native
		/// IEnumVARIANT as a managed IEnumerator so that foreach works.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes Item the default member; the index is passed as a VARIANT, so it may be a
		/// number or a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([MarshalAs(UnmanagedType.Struct)] object Index);
		[DispId(12002)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12002)]
			get;
		}
		[DispId(12003)]
		object VFProjectEngine
		{
			// FHidden hides this member from type-library browsers; it returns the owning
			// engine as IDispatch.
			[MethodImpl(MethodImplOptions.InternalCall), DispId(12003), TypeLibFunc(TypeLibFuncFlags.FHidden)][return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
