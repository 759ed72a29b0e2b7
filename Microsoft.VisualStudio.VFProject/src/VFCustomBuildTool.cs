/*
 * Declares the COM dispatch interface through which managed code reads and edits a custom build
 * step on an unmanaged project object. The runtime forwards each call, so the 4101–4109 dispatch
 * IDs and this declaration order must match the type library. ToolName and ToolPath are read-only,
 * while the command line, description, outputs and extra dependencies can also be set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.VisualStudio.VFProject {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("692659FD-41A8-47A8-B398-0AF7EB5F57AF")]
    public interface VFCustomBuildTool {
        [DispId(4101)]
        string ToolName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4101)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4102)]
        string CommandLine { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4102)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(4102)] set; }
        [DispId(4103)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4103)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(4103)] set; }
        [DispId(4104)]
        string Outputs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4104)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(4104)] set; }
        [DispId(4105)]
        string AdditionalDependencies { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4105)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)][param: In] [DispId(4105)] set; }
        [DispId(4106)]
        string ToolPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4106)] get; }
        /// <summary>
        /// The engine comes back as a bare IDispatch object. Callers must cast it or late-bind
        /// before using any of its members.
        /// </summary>
        [DispId(4109)]
        object VFProjectEngine { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(4109)] get; }
    }
}
