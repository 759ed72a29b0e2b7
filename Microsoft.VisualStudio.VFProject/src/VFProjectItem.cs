/*
 * Declares two COM interfaces that managed code uses to reach an unmanaged object through a
 * runtime-callable wrapper; none of the members has a managed body, so each call is marshaled out
 * to the COM object. A caller casts the wrapper to one of these interfaces, which makes the
 * runtime query the object for the interface identifier given in the Guid attribute; if the object
 * does not answer, the cast throws InvalidCastException. Calls can go early-bound through vtable
 * slots in declaration order, or late-bound through IDispatch using the DispId numbers. The second
 * interface repeats the first interface's members before its own, so both routes see matching
 * slots and identifiers.
 */
namespace Microsoft.VisualStudio.VFProject {
    
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual: slots 0 to
    /// 2 are IUnknown, 3 to 6 are IDispatch, and MatchName takes slot 7. FDual and FDispatchable
    /// record the same shape for type-library readers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("24407C50-BF76-4672-99BA-BEFDC9EEF2B0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface VFProjectItem {
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the object is raised as an exception, and
        /// the hidden out-value becomes the bool return. In a COM interface the bool parameter and
        /// return marshal as VARIANT_BOOL by default, not as a 4-byte BOOL. NameToMatch goes out as
        /// a BSTR, and a null string goes out as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(675)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MatchName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NameToMatch, [System.Runtime.InteropServices.InAttribute()] bool FullOnly);
        
        /// <summary>
        /// A read-only property needs only a getter slot; here it is slot 8, right after MatchName.
        /// The IDispatch marshaler returns the interface pointer as an object wrapper, and a null
        /// pointer comes back as null, so callers must allow for that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(676)]
        object Project {
            // Each accessor repeats its property's DispId, so late-bound callers reach the getter
            // with the same number as the property; if they differed, IDispatch lookups would not
            // line up with the type library.
            [System.Runtime.InteropServices.DispIdAttribute(676)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Read-only, like Project, and marshaled the same way as an IDispatch pointer wrapped in
        /// an object. It takes slot 9. Callers get an untyped object and must cast it or use late
        /// binding to call anything on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(677)]
        object Parent {
            [System.Runtime.InteropServices.DispIdAttribute(677)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Marshaled back as a BSTR that the interop layer turns into a managed string and frees.
        /// It occupies slot 10; moving this declaration would shift Kind and VFProjectEngine to
        /// other slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(678)]
        string ItemName {
            [System.Runtime.InteropServices.DispIdAttribute(678)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR property in slot 11, the last visible member before the hidden
        /// VFProjectEngine getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(679)]
        string Kind {
            [System.Runtime.InteropServices.DispIdAttribute(679)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// FHidden on the getter keeps it out of type-library browsers and completion lists, but it
        /// can still be called early-bound through slot 12 or late-bound through DispId 680. It is
        /// the base interface's last slot, so the derived interface's own members start at slot 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(680)]
        object VFProjectEngine {
            [System.Runtime.InteropServices.DispIdAttribute(680)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// FNonExtensible tells type-library readers that the object's IDispatch accepts only the
    /// listed members, so late-bound calls to names not declared here fail instead of being
    /// resolved at run time. The separate Guid means a cast to this interface sends its own
    /// QueryInterface, and an object that supports only the base interface fails this cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EACAD7B1-78A0-4D9A-AF02-73A72F11150F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface VFProject_V7 : VFProjectItem {
        
        /// <summary>
        /// The runtime builds a COM interface's vtable only from the members declared directly in
        /// it, not from inherited ones. These five members are therefore repeated in the base's
        /// exact order and with the same DispIds, which keeps them in slots 7 to 12; removing or
        /// reordering them would move every later member to a slot the object does not have.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(675)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MatchName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string NameToMatch, [System.Runtime.InteropServices.InAttribute()] bool FullOnly);
        
        /// <summary>
        /// Same declaration as in the base interface. The `new`-free redeclaration hides the
        /// inherited member, so a call through a VFProject_V7 reference uses this slot, while a
        /// call through a VFProjectItem reference uses the base slot; both sit at position 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(676)]
        object Project {
            [System.Runtime.InteropServices.DispIdAttribute(676)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(677)]
        object Parent {
            [System.Runtime.InteropServices.DispIdAttribute(677)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(678)]
        string ItemName {
            [System.Runtime.InteropServices.DispIdAttribute(678)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(679)]
        string Kind {
            [System.Runtime.InteropServices.DispIdAttribute(679)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The FHidden flag is repeated along with the DispId, so the repeated member is described
        /// the same way as the base one in both type-library views.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(680)]
        object VFProjectEngine {
            [System.Runtime.InteropServices.DispIdAttribute(680)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Vtable slots follow declaration order, not DispId order, so this getter is slot 13 and
        /// its setter slot 14 even though 840 is larger than several later DispIds. New members
        /// must be appended, not slotted in by number, or every later early-bound call would land
        /// in the wrong method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(840)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(840)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's InAttribute and BStr marshaling on the value parameter mirror the
            // getter's return marshaling, so a string written here reaches the object the same way
            // one read from it came back.
            [System.Runtime.InteropServices.DispIdAttribute(840)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Getter only, at slot 15. Since there is no setter, nothing in this interface changes
        /// this value directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(802)]
        string ProjectDirectory {
            [System.Runtime.InteropServices.DispIdAttribute(802)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-write, with getter at slot 16 and setter at slot 17. Both travel as BSTR; any check
        /// on the path written is done by the object, and a rejected value would show up as an
        /// exception from the failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(816)]
        string ProjectFile {
            [System.Runtime.InteropServices.DispIdAttribute(816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Returned as an untyped IDispatch wrapper, like the other collection-style getters in
        /// this interface. Its members can only be reached by casting it or by late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(822)]
        object Platforms {
            [System.Runtime.InteropServices.DispIdAttribute(822)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Hidden from browsers but callable. It takes a name as a BSTR, while RemovePlatform takes
        /// an IDispatch object, so removal works from an object reference rather than the string
        /// used to add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void AddPlatform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PlatformName);

        /// <summary>
        /// The argument is marshaled as IDispatch, so the value passed must be something the
        /// interop layer can expose through that interface. A managed object that cannot be exposed
        /// that way fails in marshaling before the object is called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void RemovePlatform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Platform);

        /// <summary>
        /// Another read-only IDispatch getter. AddConfiguration and RemoveConfiguration below are
        /// the members declared next to it in this interface that take configuration arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(808)]
        object Configurations {
            [System.Runtime.InteropServices.DispIdAttribute(808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// The parameter has no InAttribute, unlike most string parameters here. That changes
        /// nothing, because by-value parameters are marshaled in one direction, into the call, by
        /// default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddConfiguration([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigurationName);
        
        /// <summary>
        /// Like RemovePlatform, this takes an IDispatch object rather than a name, and it has no
        /// InAttribute, which by-value parameters do not need.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(823)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveConfiguration([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Config);
        
        /// <summary>
        /// Read-only IDispatch getter, marshaled like Configurations and Platforms.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(807)]
        object Files {
            [System.Runtime.InteropServices.DispIdAttribute(807)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool. Nothing in the declaration links it to
        /// AddFile, so a caller that skips it gets whatever result or failing HRESULT AddFile
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(804)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanAddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string File);
        
        /// <summary>
        /// Unlike AddPlatform and AddConfiguration, this returns a value, an IDispatch wrapper, so
        /// the caller receives an object for whatever was added. A null interface pointer comes
        /// back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(803)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);

        /// <summary>
        /// Takes the item as an IDispatch object, following the same pattern as the other Remove
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(806)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object File);
        
        /// <summary>
        /// Read-only IDispatch getter, following the same pattern as Files.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(818)]
        object Filters {
            [System.Runtime.InteropServices.DispIdAttribute(818)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The Filter argument is marshaled as a BSTR with InAttribute and returned as a
        /// VARIANT_BOOL, the same signature shape as CanAddFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanAddFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filter);
        
        /// <summary>
        /// Returns an IDispatch wrapper like AddFile, so a caller can use the returned object later
        /// with RemoveFilter, which takes an IDispatch argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddFilter([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilterName);

        /// <summary>
        /// Takes the filter as an IDispatch object; a string name will not marshal as IDispatch and
        /// fails before the call reaches the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Filter);

        /// <summary>
        /// Read-only IDispatch getter, separate from Files and Filters; the three return different
        /// DispIds and slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(825)]
        object Items {
            [System.Runtime.InteropServices.DispIdAttribute(825)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Hidden member that takes the URL as a BSTR and returns an IDispatch wrapper. As with the
        /// other object-returning calls, a failing HRESULT raises an exception instead of returning
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AddWebReference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL);

        /// <summary>
        /// No arguments and no return value. The only visible outcome for the caller is success or
        /// an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        
        /// <summary>
        /// Hidden read-only bool, marshaled as VARIANT_BOOL. No member of this interface clears it
        /// directly; any reset happens inside the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(819)]
        bool IsDirty {
            [System.Runtime.InteropServices.DispIdAttribute(819)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ComAliasName records the type-library alias for the enum and does not change marshaling;
        /// the value travels as the enum's underlying integer. Both accessors carry FHidden, so the
        /// property stays hidden whether it is read or written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(824)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.enumFileFormat")]
        enumFileFormat FileFormat {
            [System.Runtime.InteropServices.DispIdAttribute(824)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.enumFileFormat")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(824)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.enumFileFormat")]
            set;
        }
        
        /// <summary>
        /// Hidden read-write BSTR property. Its getter and setter are the two slots right after
        /// FileFormat's two slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(827)]
        string FileEncoding {
            [System.Runtime.InteropServices.DispIdAttribute(827)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(827)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The argument is marshaled as a raw IUnknown pointer, so any object that the interop
        /// layer can expose through IUnknown passes marshaling. The object then queries for
        /// whatever interface it needs and fails the call if that query fails.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SaveProjectOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object StreamUnk);

        /// <summary>
        /// Declared with the same IUnknown parameter shape as SaveProjectOptions. Its DispId, 821,
        /// is the one right after SaveProjectOptions' 820.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void LoadProjectOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object StreamUnk);
        
        /// <summary>
        /// One of four hidden read-write BSTR properties with consecutive DispIds from 850 to 853.
        /// Each takes two consecutive vtable slots, getter then setter, in declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(850)]
        string SccProjectName {
            [System.Runtime.InteropServices.DispIdAttribute(850)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(850)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden read-write BSTR property with DispId 851; its two slots come right after
        /// SccProjectName's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(851)]
        string SccAuxPath {
            [System.Runtime.InteropServices.DispIdAttribute(851)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(851)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden read-write BSTR property with DispId 852, declared after SccAuxPath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(852)]
        string SccLocalPath {
            [System.Runtime.InteropServices.DispIdAttribute(852)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(852)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The last of the four hidden BSTR properties, with DispId 853.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(853)]
        string SccProvider {
            [System.Runtime.InteropServices.DispIdAttribute(853)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(853)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The DispId differs in size from its neighbors, but each accessor repeats it, as every
        /// property here does. The enum is marshaled as its underlying integer, and ComAliasName
        /// only records the type-library alias. Unlike the neighboring properties, neither accessor
        /// is hidden.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61441)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.ProjectTypes")]
        ProjectTypes ProjectType {
            [System.Runtime.InteropServices.DispIdAttribute(61441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.ProjectTypes")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(61441)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("Microsoft.VisualStudio.VFProject.ProjectTypes")]
            set;
        }
        
        /// <summary>
        /// Visible read-write BSTR property. Its getter and setter follow ProjectType's two slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(855)]
        string Keyword {
            [System.Runtime.InteropServices.DispIdAttribute(855)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(855)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden read-write BSTR property. The interop layer treats the value as plain text and
        /// does not check its format.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(866)]
        string OwnerKey {
            [System.Runtime.InteropServices.DispIdAttribute(866)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(866)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The identifier is exchanged as a BSTR string, not as a Guid struct, so callers parse or
        /// format it themselves. The interop layer does not check the format; an unacceptable value
        /// can only show up as an exception from the object's HRESULT. It is the last declared
        /// member, so new members go after it to keep existing slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(867)]
        string ProjectGUID {
            [System.Runtime.InteropServices.DispIdAttribute(867)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(867)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
