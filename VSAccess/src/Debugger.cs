/*
 * Connects a Visual Studio add-in to the native library VsDbgX and keeps that library's filter
 * list in the solution's user options. vsInit registers this object for solution events, sets up a
 * VSQuery and passes the automation object to the native side. vsExit unregisters the object and
 * returns the result of guiStop. Before a solution closes, the filters are read one by one from
 * the native library into _filters, and SavePackageUserOpts makes the shell call WriteUserOptions
 * to serialize them. After a solution opens, LoadPackageUserOpts makes the shell call
 * ReadUserOptions to fill _filters, and each entry is handed back with addFilter.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using STATSTG = Microsoft.VisualStudio.OLE.Interop.STATSTG;

namespace VSAccess
{
  public class Debugger : IVsSolutionEvents, IVsPersistSolutionOpts
  {
    /// <summary>
    /// The same key is passed to both LoadPackageUserOpts and SavePackageUserOpts, so the saved
    /// data is read back only while the two match.
    /// </summary>
    public const string FILTER_KEY = "com.intel.debugger.filters.v2_1";
    /// <summary>
    /// Capacity of every StringBuilder handed to getFirstFilter and getNextFilter, which write
    /// their text into these buffers.
    /// </summary>
    const int            STRING_BUFFER_SIZE        = 4096;
    /// <summary>
    /// A filter of this kind is re-added on solution open with FILTERSTATE_DISABLED instead of its
    /// saved state.
    /// </summary>
    const int            FILTERKIND_REENTRANCY     = 3;
    const int            FILTERSTATE_DISABLED      = 2;
    /// <summary>
    /// Static, so all instances share it; each vsInit call replaces it with a new, initialised
    /// VSQuery.
    /// </summary>
    static VSQuery    _query = null;
    /// <summary>
    /// Registration cookie from AdviseSolutionEvents, needed by vsExit to unregister.
    /// </summary>
    uint              _cookie;
    IVsSolution       _solution;
    IVsSolutionPersistence
                      _persistence;
    /// <summary>
    /// Null until filters are loaded or collected. Set by ReadUserOptions and
    /// OnBeforeCloseSolution, and written out by WriteUserOptions only when it is not null.
    /// </summary>
    FilterList        _filters;
    /// <summary>
    /// Returned by CurrentDomain_AssemblyResolve so the serialized type names bind to this add-in's
    /// assembly.
    /// </summary>
    Assembly          _assembly;

    [Serializable()]
    public class FilterList
    {
      /// <summary>
      /// Holds boxed TsmFilter values; OnAfterOpenSolution casts each entry back to TsmFilter.
      /// </summary>
      public ArrayList _filterContainer;

      public FilterList()
      {
        _filterContainer = new ArrayList();
      }
    };

    /// <summary>
    /// One end of a filter: function, source, module and language. The strings are marshalled as
    /// single-byte character pointers.
    /// </summary>
    [Serializable()]
    public struct Context
    {
      [MarshalAs(UnmanagedType.LPStr)]
      public string function;
      [MarshalAs(UnmanagedType.LPStr)]
      public string source;
      [MarshalAs(UnmanagedType.LPStr)]
      public string module;
      public int language;
    };

    /// <summary>
    /// One filter as copied to and from the native library; its fields follow the order of
    /// addFilter's parameters.
    /// </summary>
    [Serializable()]
    public struct TsmFilter
    {
      public uint    id;
      public int     filterKind;
      public int     filterState;
      public int     codeFilterKind;
      [MarshalAs(UnmanagedType.I1)]
      public bool    useSizeOf;
      public uint    byteCount;
      [MarshalAs(UnmanagedType.LPStr)]
      public string  fromExpression;
      [MarshalAs(UnmanagedType.LPStr)]
      public string  toExpression;
      public Context fromContext;
      public Context toContext;
    };

    // Only the filter types may be restored from the solution's user options.
    sealed class FilterBinder : SerializationBinder
    {
      /// <summary>
      /// ArrayList and object[] must be listed because the list is stored in an ArrayList, which
      /// serializes its items as an object array.
      /// </summary>
      static readonly Type[] AllowedTypes =
      {
        typeof(FilterList),
        typeof(TsmFilter),
        typeof(Context),
        typeof(ArrayList),
        typeof(object[])
      };

      public override Type BindToType(string assemblyName, string typeName)
      {
        foreach (Type allowed in AllowedTypes)
        {
          // Only the full type name is compared, and the assembly name is ignored, so data written
          // by any assembly with matching type names binds here.
          if (allowed.FullName == typeName)
            return allowed;
        }
        // The throw ends deserialization; ReadUserOptions catches it and leaves _filters
        // unchanged.
        throw new SerializationException("Unexpected type in filter data: " + typeName);
      }
    }

    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool guiStop();

    /// <summary>
    /// Called at the start of OnAfterOpenSolution, before the saved filters are re-added.
    /// </summary>
    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    private static extern void solutionOpenedEventCallback();

    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    private static extern void solutionClosedEventCallback();

    /// <summary>
    /// Receives the DTE object marshalled as an IDispatch interface.
    /// </summary>
    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    private static extern void initEvents(
        [MarshalAs(UnmanagedType.IDispatch)] 
        object dispatch);

    /// <summary>
    /// Callers pass a context's function as fromSource and its source as fromFile; the result is
    /// ignored in this class.
    /// </summary>
    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool addFilter(
        uint             id,
        int              filterKind,
        int              filterState,
        int              codeFilterKind,
        [MarshalAs(UnmanagedType.I1)] bool useSizeOf,
        uint             byteCount,
        [MarshalAs(UnmanagedType.LPStr)] string fromExpression,
        [MarshalAs(UnmanagedType.LPStr)] string toExpression,
        [MarshalAs(UnmanagedType.LPStr)] string fromSource,
        [MarshalAs(UnmanagedType.LPStr)] string fromFile,
        [MarshalAs(UnmanagedType.LPStr)] string fromModule,
        int              fromLanguage,
        [MarshalAs(UnmanagedType.LPStr)] string toSource,
        [MarshalAs(UnmanagedType.LPStr)] string toFile,
        [MarshalAs(UnmanagedType.LPStr)] string toModule,
        int              toLanguage);
    
    /// <summary>
    /// Fills the ref fields and writes text into the caller's StringBuilders; OnBeforeCloseSolution
    /// treats false as there being no filter.
    /// </summary>
    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool getFirstFilter(
        ref uint         id,
        ref int          filterKind,
        ref int          filterState,
        ref int          codeFilterKind,
        [MarshalAs(UnmanagedType.I1)] ref bool         useSizeOf,
        ref uint         byteCount,
        StringBuilder    fromExpression,
        StringBuilder    toExpression,
        StringBuilder    fromSource,
        StringBuilder    fromFile,
        StringBuilder    fromModule,
        ref int          fromLanguage,
        StringBuilder    toSource,
        StringBuilder    toFile,
        StringBuilder    toModule,
        ref int          toLanguage);

    /// <summary>
    /// Same parameters as getFirstFilter; OnBeforeCloseSolution keeps calling it until it returns
    /// false.
    /// </summary>
    [DllImport("VsDbgX", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool getNextFilter(
        ref uint         id,
        ref int          filterKind,
        ref int          filterState,
        ref int          codeFilterKind,
        [MarshalAs(UnmanagedType.I1)] ref bool         useSizeOf,
        ref uint         byteCount,
        StringBuilder    fromExpression,
        StringBuilder    toExpression,
        StringBuilder    fromSource,
        StringBuilder    fromFile,
        StringBuilder    fromModule,
        ref int          fromLanguage,
        StringBuilder    toSource,
        StringBuilder    toFile,
        StringBuilder    toModule,
        ref int          toLanguage);

    /// <summary>
    /// Always returns true. Solution events arrive only if the shell supplied an IVsSolution, and
    /// _persistence must be set for filters to be loaded or saved.
    /// </summary>
    public bool vsInit(DTE2 application, Assembly assembly)
    {
      // The DTE2 object is cast to the OLE service provider to reach the shell's solution
      // services.
      ServiceProvider provider = new ServiceProvider(application as Microsoft.VisualStudio.OLE.Interop.IServiceProvider);
      _assembly     = assembly;
      _solution     = provider.GetService(typeof(SVsSolution)) as IVsSolution;
      _persistence  = provider.GetService(typeof(SVsSolutionPersistence)) as IVsSolutionPersistence;
      if (_solution != null)
      {
        _solution.AdviseSolutionEvents(this, out _cookie);
      }
      _query = new VSQuery();
      _query.init(application);
      initEvents(application);
      return true;
    }

    public bool vsExit()
    {
      if (_solution != null)
      {
        _solution.UnadviseSolutionEvents(_cookie);
      }
      // vsExit's result is whatever the native guiStop returns.
      return guiStop();
    }

    /// <summary>
    /// Writes the given message, then the exception's message, to the console; a null message line
    /// is skipped.
    /// </summary>
    public static void handleException(Exception e, string message)
    {
      if (message != null)
        Console.WriteLine(message);
      if (e.Message != null)
        Console.WriteLine(e.Message);
    }
    
#region IVsSolutionEvents

    /// <summary>
    /// The filters were already saved in OnBeforeCloseSolution, so this only notifies the native
    /// side.
    /// </summary>
    public int OnAfterCloseSolution(object pUnkReserved)
    {
      solutionClosedEventCallback();
      return VSConstants.S_OK;
    }

    /// <summary>
    /// Project events are not used; returning S_OK lets the shell carry on.
    /// </summary>
    public int OnAfterLoadProject(IVsHierarchy pStubHierarchy, IVsHierarchy pRealHierarchy)
    {
      return VSConstants.S_OK;
    }

    public int OnAfterOpenProject(IVsHierarchy pHierarchy, int fAdded)
    {
      return VSConstants.S_OK;
    }

    /// <summary>
    /// Always returns S_OK, even when loading or re-adding filters fails.
    /// </summary>
    public int OnAfterOpenSolution(object pUnkReserved, int fNewSolution)
    {
      solutionOpenedEventCallback();
      // Any exception, such as a null _persistence or an entry that is not a TsmFilter, stops the
      // loop quietly; filters already added stay in the native library.
      try
      {
        // This calls back into ReadUserOptions for FILTER_KEY, which sets _filters when saved data
        // exists. The last solution's list is dropped first, so a solution with nothing saved
        // gets no filters.
        _filters = null;
        _persistence.LoadPackageUserOpts(this, FILTER_KEY);
        if (_filters != null)
        {
          // The loop runs over a copy of the list.
          foreach (TsmFilter aFilter in _filters._filterContainer.ToArray())
          {
            // For example, a saved filter with filterKind 3 and filterState 1 is added with state
            // 2, while a filter of kind 1 keeps state 1.
            if(aFilter.filterKind == FILTERKIND_REENTRANCY)
              addFilter(aFilter.id,
                        aFilter.filterKind,
                        FILTERSTATE_DISABLED,
                        aFilter.codeFilterKind,
                        aFilter.useSizeOf,
                        aFilter.byteCount,
                        aFilter.fromExpression,
                        aFilter.toExpression,
                        aFilter.fromContext.function,
                        aFilter.fromContext.source,
                        aFilter.fromContext.module,
                        aFilter.fromContext.language,
                        aFilter.toContext.function,
                        aFilter.toContext.source,
                        aFilter.toContext.module,
                        aFilter.toContext.language);
            else
              addFilter(aFilter.id,
                        aFilter.filterKind,
                        aFilter.filterState,
                        aFilter.codeFilterKind,
                        aFilter.useSizeOf,
                        aFilter.byteCount,
                        aFilter.fromExpression,
                        aFilter.toExpression,
                        aFilter.fromContext.function,
                        aFilter.fromContext.source,
                        aFilter.fromContext.module,
                        aFilter.fromContext.language,
                        aFilter.toContext.function,
                        aFilter.toContext.source,
                        aFilter.toContext.module,
                        aFilter.toContext.language);
          }
        }
      }
      catch (Exception)
      {
      }
      return VSConstants.S_OK;
    }

    public int OnBeforeCloseProject(IVsHierarchy pHierarchy, int fRemoved)
    {
      return VSConstants.S_OK;
    }

    /// <summary>
    /// Collects every native filter into a new FilterList and saves it. The same struct and buffers
    /// are reused for each filter, so setFilterStrings must copy their text before the next native
    /// call overwrites it.
    /// </summary>
    public int OnBeforeCloseSolution(object pUnkReserved)
    {
      try
      {
        // Its numeric fields are passed by ref, so the native calls write straight into this
        // struct.
        TsmFilter aFilter = new TsmFilter();

        StringBuilder fromExpression = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder toExpression = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder fromFunction = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder fromSource = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder fromModule = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder toFunction = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder toSource = new StringBuilder(STRING_BUFFER_SIZE);
        StringBuilder toModule = new StringBuilder(STRING_BUFFER_SIZE);

        // Replaces any loaded list, so a solution with no native filters saves an empty list over
        // its old one.
        _filters = new FilterList();
        if (getFirstFilter(ref aFilter.id,
                           ref aFilter.filterKind,
                           ref aFilter.filterState,
                           ref aFilter.codeFilterKind,
                           ref aFilter.useSizeOf,
                           ref aFilter.byteCount,
                           fromExpression,
                           toExpression,
                           fromFunction,
                           fromSource,
                           fromModule,
                           ref aFilter.fromContext.language,
                           toFunction,
                           toSource,
                           toModule,
                           ref aFilter.toContext.language) == false)
        {
          // No filters: the empty list is still saved before returning.
          _persistence.SavePackageUserOpts(this, FILTER_KEY);
          return VSConstants.S_OK;
        }
        // The reassignment keeps the copied strings in aFilter; the list already holds its own
        // boxed copy.
        aFilter = setFilterStrings(aFilter,
                                   fromExpression,
                                   toExpression,
                                   fromFunction,
                                   fromSource,
                                   fromModule,
                                   toFunction,
                                   toSource,
                                   toModule);

        while (getNextFilter(ref aFilter.id,
                             ref aFilter.filterKind,
                             ref aFilter.filterState,
                             ref aFilter.codeFilterKind,
                             ref aFilter.useSizeOf,
                             ref aFilter.byteCount,
                             fromExpression,
                             toExpression,
                             fromFunction,
                             fromSource,
                             fromModule,
                             ref aFilter.fromContext.language,
                             toFunction,
                             toSource,
                             toModule,
                             ref aFilter.toContext.language) == true)
        {
          aFilter = setFilterStrings(aFilter,
                                     fromExpression,
                                     toExpression,
                                     fromFunction,
                                     fromSource,
                                     fromModule,
                                     toFunction,
                                     toSource,
                                     toModule);
        }
        // This makes the shell call WriteUserOptions, which serializes _filters.
        _persistence.SavePackageUserOpts(this, FILTER_KEY);
      }
      catch (Exception)
      {
      }
      return VSConstants.S_OK;
    }

    /// <summary>
    /// The struct comes in by value, so the updated copy is returned for the caller to keep.
    /// </summary>
    private TsmFilter setFilterStrings(TsmFilter aFilter,
        StringBuilder fromExpression,
        StringBuilder toExpression,
        StringBuilder fromFunction,
        StringBuilder fromSource,
        StringBuilder fromModule,
        StringBuilder toFunction,
        StringBuilder toSource,
        StringBuilder toModule)
    {
      aFilter.fromExpression        = fromExpression.ToString();
      aFilter.toExpression          = toExpression.ToString();
      aFilter.fromContext.function  = fromFunction.ToString();
      aFilter.fromContext.source    = fromSource.ToString();
      aFilter.fromContext.module    = fromModule.ToString();
      aFilter.toContext.function    = toFunction.ToString();
      aFilter.toContext.source      = toSource.ToString();
      aFilter.toContext.module      = toModule.ToString();

      // When _filters is null the strings are still copied, but nothing is stored.
      if (_filters != null)
      {
        // Adding boxes a copy, so later changes to aFilter do not reach stored entries.
        _filters._filterContainer.Add(aFilter);
      }
      return aFilter;
    }

    public int OnBeforeUnloadProject(IVsHierarchy pRealHierarchy, IVsHierarchy pStubHierarchy)
    {
      return VSConstants.S_OK;
    }

    /// <summary>
    /// pfCancel is left as it is, so closing is never vetoed here.
    /// </summary>
    public int OnQueryCloseProject(IVsHierarchy pHierarchy, int fRemoving, ref int pfCancel)
    {
      return VSConstants.S_OK;
    }

    public int OnQueryCloseSolution(object pUnkReserved, ref int pfCancel)
    {
      return VSConstants.S_OK;
    }

    public int OnQueryUnloadProject(IVsHierarchy pRealHierarchy, ref int pfCancel)
    {
      return VSConstants.S_OK;
    }
#endregion

#region IVsPersistSolutionOpts

    /// <summary>
    /// Loading is started explicitly by LoadPackageUserOpts in OnAfterOpenSolution, so nothing is
    /// done here.
    /// </summary>
    public int LoadUserOptions(IVsSolutionPersistence pPersistence, uint grfLoadOpts)
    {
      return VSConstants.S_OK;
    }

    /// <summary>
    /// The shell calls this for the key given to LoadPackageUserOpts. The key itself is not
    /// checked, and the whole stream is read and deserialized through FilterBinder.
    /// </summary>
    public int ReadUserOptions(IStream pOptionsStream, string pszKey)
    {
      STATSTG[] stat = new STATSTG[1];
      pOptionsStream.Stat(stat, (uint)STATFLAG.STATFLAG_DEFAULT);

      // Size of buffer is taken from the stream statistics
      ULARGE_INTEGER size = stat[0].cbSize;
      // The buffer is sized from the stream's reported length; a zero-length stream gives an empty
      // buffer.
      byte[] buffer = new byte[size.QuadPart];
      uint pcbRead = 0;
      try
      {
        // Gets the buffer from the stream
        pOptionsStream.Read(buffer, (uint)size.QuadPart, out pcbRead);
        // When nothing was read, _filters keeps its current value, which after OnAfterOpenSolution
        // is null.
        if (pcbRead != 0)
        {
          MemoryStream ms = new MemoryStream(buffer);
          BinaryFormatter bf = new BinaryFormatter();
          bf.Binder = new FilterBinder();
          // Lets the assembly name recorded in the data resolve to the add-in assembly passed to
          // vsInit. The handler is removed again after the read, whether it succeeds or fails.
          AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
          // If deserializing or the cast throws, the assignment never happens and _filters keeps
          // its previous value.
          _filters = (FilterList)(bf.Deserialize(ms));
          AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }
      }
      catch (Exception)
      {
        // Removing a handler that is not attached does nothing, so this is harmless if the
        // exception came before the handler was added.
        AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
      }
      return VSConstants.S_OK;
    }

    /// <summary>
    /// Any requested assembly whose name contains "VSAccess" resolves to _assembly; for any other
    /// name it returns null, leaving resolution to other handlers.
    /// </summary>
    Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
      if (args.Name.Contains("VSAccess"))
      {
        return _assembly;
      }
      return null;
    }

    /// <summary>
    /// Saving is started explicitly by SavePackageUserOpts in OnBeforeCloseSolution, so nothing is
    /// done here.
    /// </summary>
    public int SaveUserOptions(IVsSolutionPersistence pPersistence)
    {
      return VSConstants.S_OK;
    }

    /// <summary>
    /// Writes nothing when _filters is null. The key is not checked, and a failure is swallowed
    /// with S_OK still returned.
    /// </summary>
    public int WriteUserOptions(IStream pOptionsStream, string pszKey)
    {
      try
      {
        if (_filters != null)
        {
          MemoryStream ms = new MemoryStream();
          BinaryFormatter bf = new BinaryFormatter();
          bf.Serialize(ms, _filters);

          // Get the byte buffer
          uint bytesWritten = 0;
          // GetBuffer returns the stream's internal array, and the whole array is written, its
          // length taken from the array.
          byte[] byteBuff = ms.GetBuffer();

          // Write the buffer to the stream
          pOptionsStream.Write(byteBuff, (uint)byteBuff.GetLongLength(0), out bytesWritten);
        }
      }
      catch (Exception)
      {
      }
      return VSConstants.S_OK;
    }
#endregion
  }
}
