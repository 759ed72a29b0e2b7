/*
 * VSQuery lets a native library drive the Visual Studio automation debugger. The constructor wraps
 * its own methods in delegates and registers them with the library's setFunctionPointer* exports,
 * so native code can call back to read and write memory and xmm registers, resolve symbols and
 * source lines, walk loaded modules and manage temporary breakpoints. Nearly every callback builds
 * a debugger expression string, evaluates it with Debugger.GetExpression (adding a "c:" prefix
 * when isFortran holds) and parses the displayed value text. Module lists per process come from
 * debug events that Event receives once init has advised this object. Temporary breakpoints are
 * ordinary Visual Studio breakpoints whose Tag carries a prefix plus "threadId:eventStructAddr"
 * tuples, and _breakpointMap maps the ids handed to native code onto them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using Debugger = VSAccess.Debugger;

namespace VSAccess
{
    /// <summary>
    /// Visual Studio delivers debug events to Event once init has advised this object. The other
    /// public methods are reached from native code through the function pointers registered in the
    /// constructor.
    /// </summary>
    public class VSQuery : IDebugEventCallback2
    {
        // Tag prefix for Breakpoints in the tag field
        private const string IntelBreakpoint = "Intel,";
        /// <summary>
        /// Both prefixes end in a comma, so a tag beginning "IntelReused," never begins "Intel,",
        /// and isIntelBreakpoint and isReusedUserBreakpoint never both hold for one tag. The prefix
        /// is followed by the breakpointId and then by comma-separated decimal
        /// "threadId:eventStructAddr" tuples, for example "Intel,0,1234:5000".
        /// </summary>
        private const string ReusedBreakpoint = "IntelReused,";

        //containts the list of modules per processID
        private Dictionary<uint, List<MODULE_INFO>> _processToModuleMap;

        // function pointers to the C++ side
        // get a first module of all modules for the process
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool getFirstModuleDelegate(
                              [MarshalAs(UnmanagedType.LPWStr)] out string name,
                              [MarshalAs(UnmanagedType.LPWStr)] out string file,
                              out UInt64 address,
                              out UInt64 size);
        /// <summary>
        /// Each delegate is kept in a static field so it stays reachable while native code holds
        /// the function pointer made from it. The garbage collector does not see that pointer, so
        /// without the field a collected delegate would leave the native side calling released
        /// code.
        /// </summary>
        private static getFirstModuleDelegate theGetFirstModuleDelegate;
        /// <summary>
        /// Hands the callback to the native library, which can then call getFirstModule once and
        /// getNextModule repeatedly to walk the current process's module list.
        /// </summary>
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool setFunctionPointerGetFirstModule(getFirstModuleDelegate dele);

        // get the next module for a process (only subsequent after getFirstModule)
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool getNextModuleDelegate(
                              [MarshalAs(UnmanagedType.LPWStr)] out string name,
                              [MarshalAs(UnmanagedType.LPWStr)] out string file,
                              out UInt64 address,
                              out UInt64 size);
        private static getNextModuleDelegate theGetNextModuleDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool setFunctionPointerGetNextModule(getNextModuleDelegate dele);

        // read memory from target process
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool readMemoryDelegate(UInt64 address,
                              [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff,
                              uint count, ref uint actualRead);
        /// <summary>
        /// The marshaller sizes buff from count (SizeParamIndex = 2). actualRead is passed by
        /// reference so that readMemory can report how many bytes it filled.
        /// </summary>
        private static readMemoryDelegate theReadMemoryDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerReadMemory(readMemoryDelegate dele);

        // write memory from target process
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool writeMemoryDelegate(UInt64 address,
                              [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff,
                              uint count);
        private static writeMemoryDelegate theWriteMemoryDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerWriteMemory(writeMemoryDelegate dele);

        // read SIMD control register
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool readSIMDDelegate(UInt64 regId,
                              [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff,
                              uint count);
        /// <summary>
        /// The managed array has count elements, but readSIMD always fills 16 bytes, so a count
        /// below 16 makes the read fail inside uInt64ToByteArray.
        /// </summary>
        private static readSIMDDelegate theReadSIMDDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerReadSIMD(readSIMDDelegate dele);

        // write SIMD control register
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool writeSIMDDelegate(UInt64 regId, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff, uint count);
        /// <summary>
        /// writeSIMD rejects any count other than 16.
        /// </summary>
        private static writeSIMDDelegate theWriteSIMDDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerWriteSIMD(writeSIMDDelegate dele);

        // map a symbol to a debugger address
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool symbolToAddressDelegate(string symbol, ref UInt64 addr);
        /// <summary>
        /// symbolToAddress resolves the name by expression evaluation, and addr is written only
        /// when an evaluation succeeds.
        /// </summary>
        private static symbolToAddressDelegate theSymbolToAddressDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerSymbolToAddress(symbolToAddressDelegate dele);

        // get the size a a symbol
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool sizeOfSymbolDelegate(string symbol, ref UInt64 size);
        /// <summary>
        /// sizeOfSymbol evaluates sizeof(symbol), and size is left unchanged on failure.
        /// </summary>
        private static sizeOfSymbolDelegate theSizeOfSymbolDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerSizeOfSymbol(sizeOfSymbolDelegate dele);

        // map a source location (fileName, lineNo into executable to memory) or
        // source name (libraryName, procedureName) to a debugger address
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool sourceLocToAddressDelegate(string fileName, UInt64 lineNo, ref UInt64 addr);
        private static sourceLocToAddressDelegate theSourceLocToAddressDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerSourceLocToAddress(sourceLocToAddressDelegate dele);

        // get program counter
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool getCurrentThreadsPCDelegate(ref UInt64 addr);
        /// <summary>
        /// getCurrentThreadsPC reads $rip or $eip, depending on what is64BitMode reports.
        /// </summary>
        private static getCurrentThreadsPCDelegate theGetCurrentThreadsPCDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerGetCurrentThreadsPC(getCurrentThreadsPCDelegate dele);

        // get process mode
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool is64BitDelegate([MarshalAs(UnmanagedType.I1)] ref bool mode);
        /// <summary>
        /// The bool result only tells whether the probe could run; the answer itself comes back in
        /// mode.
        /// </summary>
        private static is64BitDelegate theIs64BitDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerIs64Bit(is64BitDelegate dele);

        // is local
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool isLocalProcessDelegate([MarshalAs(UnmanagedType.I1)] ref bool mode);
        private static isLocalProcessDelegate theIsLocalProcessDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerIsLocalProcess(isLocalProcessDelegate dele);

        // get id of current thread in context of debugger
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int getCurrentThreadIdDelegate();
        /// <summary>
        /// Returns -1 when the debugger has no current thread; this callback makes no design-mode
        /// check.
        /// </summary>
        private static getCurrentThreadIdDelegate theGetCurrentThreadIdDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerGetCurrentThreadId(getCurrentThreadIdDelegate dele);

        // get id of current process in context of debugger
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int getCurrentProcessIdDelegate();
        /// <summary>
        /// Returns -1 when there is no current process; getFirstModule casts that to uint, giving
        /// 4294967295.
        /// </summary>
        private static getCurrentProcessIdDelegate theGetCurrentProcessIdDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerGetCurrentProcessId(getCurrentProcessIdDelegate dele);

        // reset our internal loadded module map - this will eventually trigger the manual / native loading of symbols for the process
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool resetModuleMapDelegate();
        /// <summary>
        /// resetModuleMap empties the lists of every process, and they refill only from later
        /// module load events.
        /// </summary>
        private static resetModuleMapDelegate theResetModuleMapDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerResetModuleMap(resetModuleMapDelegate dele);
        
        // set a temporary breakpoint
        // returns internal id of breakpoint
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I4)]
        delegate int setTempBreakDelegate(UInt64 bkptAddr, UInt64 evStructAddr, ref UInt64 bkptId);
        /// <summary>
        /// The int result is setTempBreak's status: 1 when the breakpoint is set and bkptId is
        /// filled, 2 when a reusable breakpoint was found but could not take the tuple, and 3 on
        /// any other failure.
        /// </summary>
        private static setTempBreakDelegate theSetTempBreakDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerSetTempBreak(setTempBreakDelegate dele);

        // maps current breakpoint Id to evStructAdd
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool mapBreakpointDelegate(ref UInt64 evStructAddr);
        /// <summary>
        /// mapBreakpoint finds the current thread's tuple on the last hit breakpoint and writes its
        /// event struct address, or writes 0 on failure.
        /// </summary>
        private static mapBreakpointDelegate theMapBreakpointDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerMapBreakpoint(mapBreakpointDelegate dele);

        // delete temporary breakpoint by evStructAddr
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool deleteTempBreakByEvStructDelegate(UInt64 evStructAddr, UInt64 bkptId);
        /// <summary>
        /// Removes the tuple carrying evStructAddr and drops bkptId from the map; the breakpoint
        /// itself goes away only together with its last tuple.
        /// </summary>
        private static deleteTempBreakByEvStructDelegate theDeleteTempBreakByEvStructDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerDeleteTempBreakByEvStruct(deleteTempBreakByEvStructDelegate dele);

        // delete temporary breakpoint
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool deleteTempBreakDelegate(UInt64 bkptId);
        /// <summary>
        /// Performs the same removal by id, but picks the tuple by the current thread instead of by
        /// address.
        /// </summary>
        private static deleteTempBreakDelegate theDeleteTempBreakDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerDeleteTempBreak(deleteTempBreakDelegate dele);

        // is last hit breakpoint an intel breakpoint
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool isIntelBreakpointDelegate();
        /// <summary>
        /// Looks only for the IntelBreakpoint prefix, on the last hit breakpoint or its parent, so
        /// reused user breakpoints answer false.
        /// </summary>
        private static isIntelBreakpointDelegate theIsIntelBreakpointDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerIsIntelBreakpoint(isIntelBreakpointDelegate dele);

        // determine wether the expression language for this process is Fortran
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool isFortranDelegate();
        /// <summary>
        /// isFortran decides by evaluating .true., and every expression builder in this class asks
        /// it whether to add the c: prefix.
        /// </summary>
        private static isFortranDelegate theIsFortranDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerIsFortran(isFortranDelegate dele);

        // remove any existing breakpoint
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        delegate bool cleanupBreakpointsDelegate();
        /// <summary>
        /// cleanupBreakpoints deletes IntelBreakpoint-tagged breakpoints, untags reused ones and
        /// clears the id map.
        /// </summary>
        private static cleanupBreakpointsDelegate theCleanupBreakpointsDelegate;
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void setFunctionPointerCleanupBreakpoints(cleanupBreakpointsDelegate dele);

        /// <summary>
        /// Event calls this just before adding the module to the managed list for its process.
        /// </summary>
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void notifyModuleLoad(string name, string file, UInt64 address, UInt64 size);

        /// <summary>
        /// Event calls this just before removing the module from the managed list.
        /// </summary>
        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void notifyModuleUnload(string name);

        [DllImport("VsDbgX.dll", CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool symbolToAddressDia(string symbol, ref UInt64 addr);

        /// <summary>
        /// Set only in init. The callbacks reach the debugger through it, so init must run before
        /// native code calls any of them.
        /// </summary>
        private EnvDTE80.DTE2 _app;

        /// <summary>
        /// Position in the current process's module list, shared by getFirstModule (which resets it
        /// to 0) and getNextModule (which advances it), so only one module walk can be in progress
        /// at a time.
        /// </summary>
        private int _moduleIterator;

        // map of our breakpoints, tied by the self-determined long ID of breakpoints with visual studio Breakpoint2 objects
        private Dictionary<UInt64, Breakpoint2> _breakpointMap;
        /// <summary>
        /// Next id to hand out. createIntelBreakpoint and appendThreadIdEventStructTupel copy it
        /// into a tag before setTempBreak increments it, so a first call tags "Intel,0", maps key 0
        /// and leaves the counter at 1.
        /// </summary>
        private UInt64 breakpointId;

        /// <summary>
        /// Registers every callback with the native library. Any exception, such as the library
        /// failing to load, is caught, and whatever comes after the failing line is skipped.
        /// </summary>
        public VSQuery()
        {
            try
            {
                _processToModuleMap = new Dictionary<uint, List<MODULE_INFO>>();

                theGetFirstModuleDelegate = new getFirstModuleDelegate(getFirstModule);
                theGetNextModuleDelegate = new getNextModuleDelegate(getNextModule);
                theReadMemoryDelegate = new readMemoryDelegate(readMemory);
                theWriteMemoryDelegate = new writeMemoryDelegate(writeMemory);
                theReadSIMDDelegate = new readSIMDDelegate(readSIMD);
                theWriteSIMDDelegate = new writeSIMDDelegate(writeSIMD);
                theSymbolToAddressDelegate = new symbolToAddressDelegate(symbolToAddress);
                theSizeOfSymbolDelegate = new sizeOfSymbolDelegate(sizeOfSymbol);
                theSourceLocToAddressDelegate = new sourceLocToAddressDelegate(sourceLocToAddress);
                theGetCurrentThreadsPCDelegate = new getCurrentThreadsPCDelegate(getCurrentThreadsPC);
                theIs64BitDelegate = new is64BitDelegate(is64BitMode);
                theIsLocalProcessDelegate = new isLocalProcessDelegate(isLocalProcess);
                theGetCurrentThreadIdDelegate = new getCurrentThreadIdDelegate(getCurrentThreadId);
                theGetCurrentProcessIdDelegate = new getCurrentProcessIdDelegate(getCurrentProcessId);
                theResetModuleMapDelegate = new resetModuleMapDelegate(resetModuleMap);
                theSetTempBreakDelegate = new setTempBreakDelegate(setTempBreak);
                theMapBreakpointDelegate = new mapBreakpointDelegate(mapBreakpoint);
                theDeleteTempBreakDelegate = new deleteTempBreakDelegate(deleteTempBreak);
                theDeleteTempBreakByEvStructDelegate = new deleteTempBreakByEvStructDelegate(deleteTempBreakByEvStruct);
                theIsIntelBreakpointDelegate = new isIntelBreakpointDelegate(isIntelBreakpointCurrBp);
                theIsFortranDelegate = new isFortranDelegate(isFortran);
                theCleanupBreakpointsDelegate = new cleanupBreakpointsDelegate(cleanupBreakpoints);

                // All delegates exist before any is registered. A throw from one registration
                // skips the remaining registrations as well as the creation of _breakpointMap
                // below.
                setFunctionPointerGetFirstModule(theGetFirstModuleDelegate);
                setFunctionPointerGetNextModule(theGetNextModuleDelegate);
                setFunctionPointerReadMemory(theReadMemoryDelegate);
                setFunctionPointerWriteMemory(theWriteMemoryDelegate);
                setFunctionPointerReadSIMD(theReadSIMDDelegate);
                setFunctionPointerWriteSIMD(theWriteSIMDDelegate);
                setFunctionPointerSymbolToAddress(theSymbolToAddressDelegate);
                setFunctionPointerSizeOfSymbol(theSizeOfSymbolDelegate);
                setFunctionPointerSourceLocToAddress(theSourceLocToAddressDelegate);
                setFunctionPointerGetCurrentThreadsPC(theGetCurrentThreadsPCDelegate);
                setFunctionPointerIs64Bit(theIs64BitDelegate);
                setFunctionPointerIsLocalProcess(theIsLocalProcessDelegate);
                setFunctionPointerGetCurrentThreadId(theGetCurrentThreadIdDelegate);
                setFunctionPointerGetCurrentProcessId(theGetCurrentProcessIdDelegate);
                setFunctionPointerResetModuleMap(theResetModuleMapDelegate);
                setFunctionPointerSetTempBreak(theSetTempBreakDelegate);
                setFunctionPointerMapBreakpoint(theMapBreakpointDelegate);
                setFunctionPointerDeleteTempBreak(theDeleteTempBreakDelegate);
                setFunctionPointerDeleteTempBreakByEvStruct(theDeleteTempBreakByEvStructDelegate);
                setFunctionPointerIsIntelBreakpoint(theIsIntelBreakpointDelegate);
                setFunctionPointerIsFortran(theIsFortranDelegate);
                setFunctionPointerCleanupBreakpoints(theCleanupBreakpointsDelegate);

                // Ids only increase; cleanupBreakpoints clears the map but not this counter, so an
                // id is never handed out twice.
                breakpointId = 0;
                _breakpointMap = new Dictionary<ulong, Breakpoint2>();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Stores the DTE object and subscribes this object to debug events, which is how module
        /// lists get filled.
        /// </summary>
        public void init(EnvDTE80.DTE2 application)
        {
            _app = application;

            try
            {
                // debugging events are only available by a containing library call to Advise() on the main
                // debugging Service via DebugEventCallback with an implemented IDebugEventCallback2
                ServiceProvider serviceProvider = new ServiceProvider(_app as Microsoft.VisualStudio.OLE.Interop.IServiceProvider);
                IVsDebugger2 dbg = serviceProvider.GetService(typeof(SVsShellDebugger)) as IVsDebugger2;
                ((IVsDebugger)dbg).AdviseDebugEventCallback(this);
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Evaluates expression and parses the result into number. It returns false in design mode,
        /// with no current process, for an invalid value, or when evaluation or parsing throws; in
        /// all of those cases number keeps its old value.
        /// </summary>
        private bool evaluateExpressionToNumber(string expression, ref UInt64 number)
        {
            if (denyDebugAccess())
                return false;

            try
            {
                // true applies the auto-expand rules and 10000 is the timeout in milliseconds;
                // every evaluation in this class passes the same two values.
                Expression expExpr = _app.Debugger.GetExpression(expression, true, 10000);

                if (expExpr.IsValidValue == false)
                    return false;

                // Value text that fails to parse throws here and is caught below, before number is
                // assigned.
                number = parse64BitExpressionResult(expExpr);
                return true;
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error evaluating expression");
            }

            return false;
        }

        /// <summary>
        /// Tries to resolve a variable's address first and then a function's. For a symbol g_count
        /// it evaluates "&amp;g_count"; if that is not valid, it evaluates "g_count" itself, whose
        /// value is the address when the name is a function.
        /// </summary>
        public bool symbolToAddress(string symbol, ref UInt64 addr)
        {
            // check for variable first
            if (evaluateExpressionToNumber("&" + symbol, ref addr))
                return true;

            // if not, check for function
            if (evaluateExpressionToNumber(symbol, ref addr))
                return true;

            return false;
        }

        public bool sizeOfSymbol(string symbol, ref UInt64 size)
        {
            // For example, symbol "Node" gives the expression "sizeof(Node)".
            return evaluateExpressionToNumber("sizeof(" + symbol + ")", ref size);
        }

        public bool sourceLocToAddress(string fileName, UInt64 lineNo, ref UInt64 addr)
        {
            // For fileName "main.cpp" and lineNo 42 this builds "(void*){,main.cpp,}@42". The
            // void* cast makes the displayed value the code address of that line.
            string expression = "(void*){," + fileName + ",}@" + lineNo;
            if (isFortran())
                expression = "c:" + expression;
            return evaluateExpressionToNumber(expression, ref addr);
        }

        /// <summary>
        /// Starts a module walk for the current process by resetting _moduleIterator and returning
        /// entry 0 of that process's list. It returns false with empty outputs when no list exists
        /// or when the list is empty, because indexing an empty list throws and the catch handles
        /// it.
        /// </summary>
        public bool getFirstModule(out string name, out string file, out UInt64 addr, out UInt64 size)
        {
            bool success = true;

            try
            {
                _moduleIterator = 0;
                // With no current process, -1 becomes 4294967295, which normally matches no key,
                // so the walk reports failure.
                uint processId = (uint)getCurrentProcessId();

                if (processId >= 0 && _processToModuleMap.ContainsKey(processId))
                {
                    List<MODULE_INFO> moduleList = _processToModuleMap[processId];
                    // iterator to first
                    MODULE_INFO moduleInfo = moduleList[_moduleIterator];
                    name = moduleInfo.m_bstrName;
                    file = moduleInfo.m_bstrUrl;
                    addr = moduleInfo.m_addrLoadAddress;
                    size = moduleInfo.m_dwSize;
                }
                else
                {
                    name = file = "";
                    addr = 0;
                    size = 0;
                    _moduleIterator = 0;
                    success = false;
                }
            }
            catch
            {
                name = file = "";
                addr = 0;
                size = 0;
                _moduleIterator = 0;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Advances the shared iterator before reading, so after getFirstModule has returned entry
        /// 0, the following calls return entries 1, 2 and so on. With three modules, the third call
        /// to getNextModule asks for index 3 and returns false with empty outputs.
        /// </summary>
        public bool getNextModule(out string name, out string file, out UInt64 addr, out UInt64 size)
        {
            bool success = false;
            try
            {
                // The increment happens even when the lookup then fails, so calls past the end
                // keep moving the iterator further out.
                _moduleIterator++;
                name = file = "";
                addr = 0;
                size = 0;

                // The process id is looked up again on each call, so if the current process
                // changes during a walk, the walk continues in the other process's list.
                uint processId = (uint)getCurrentProcessId();
                if (_processToModuleMap.ContainsKey(processId))
                {
                    List<MODULE_INFO> moduleList = _processToModuleMap[processId];
                    if (_moduleIterator < moduleList.Count)
                    {
                        MODULE_INFO moduleInfo = moduleList[_moduleIterator];
                        name = moduleInfo.m_bstrName;
                        file = moduleInfo.m_bstrUrl;
                        addr = moduleInfo.m_addrLoadAddress;
                        size = moduleInfo.m_dwSize;
                        success = true;
                    }
                }
            }
            catch
            {
                name = file = "";
                addr = 0;
                size = 0;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads count bytes by having the debugger display them as a byte array and then parsing
        /// each element. Any mismatch or unparsable element returns false, possibly after some
        /// bytes were already stored in buff, and actualRead is written only when every byte was
        /// read.
        /// </summary>
        public bool readMemory(UInt64 address, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff, uint count, ref uint actualRead)
        {
            if (denyDebugAccess())
                return false;

            // A zero-length read succeeds at once and leaves actualRead untouched.
            if (count == 0)
                return true;

            int readCount = 0;
            // {0:x16} pads the address to 16 hex digits, so address 0x1000 with count 4 gives
            // "((unsigned char*)0x0000000000001000),4x", four elements shown in hex.
            string expression = "((unsigned char*)0x" + String.Format("{0:x16}", address) + ")," + count + "x";
            if (isFortran())
                expression = "c:" + expression;
            Expression expExpr = null;

            try
            {
                expExpr = _app.Debugger.GetExpression(expression, true, 10000);
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error reading memory");
                return false;
            }

            if (expExpr.IsValidValue)
            {
                // for some reason reading member values, hence parse them as each one is actually
                // a valid vs expression which is more powerful than just a "value"
                // e.g. (#noexpand(unsigned char*)16) { [0] 67 }
                try
                {
                    int dataMemberCount = expExpr.DataMembers.Count;

                    // A display with a different element count than requested is treated as a
                    // failed read.
                    if (dataMemberCount != count)
                        return false;

                    // DataMembers is indexed from 1, hence iByte - 1 for buff.
                    for (int iByte = 1; iByte <= dataMemberCount; iByte++)
                    {
                        Expression memberExpr = expExpr.DataMembers.Item(iByte);
                        if (memberExpr.IsValidValue == false)
                            return false;

                        buff[iByte-1] = (Byte)parse64BitExpressionResult(memberExpr);
                        ++readCount;
                    }
                }
                catch (System.Exception e)
                {
                    Debugger.handleException(e, "Error parsing memory value");
                    return false;
                }

                // Every byte was parsed, so actualRead is the count asked for.
                actualRead = (uint)readCount;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes one byte per evaluated assignment, with the byte value in decimal. A failing byte
        /// is logged and the loop goes on to the following bytes, so some bytes may be written even
        /// when the method returns false.
        /// </summary>
        public bool writeMemory(UInt64 address, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff, uint count)
        {
            if (denyDebugAccess())
                return false;

            int writeCount = 0;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    // Writes one byte per expression evaluation, for example (...)[3]=255. The result
                    // is true only when every byte was written.
                    string expression = "((unsigned char*)0x" + String.Format("{0:x16}", address) + ")[" + i + "]=" + buff[i];
                    // isFortran evaluates an expression of its own, so each byte costs two
                    // evaluations; a 16-byte write makes 32.
                    if (isFortran())
                        expression = "c:" + expression;
                    Expression expExpr = _app.Debugger.GetExpression(expression, true, 10000);

                    if (expExpr.IsValidValue)
                        ++writeCount;

                }
                catch (System.Exception e)
                {
                    Debugger.handleException(e, "Error writing memory");
                }
            }
            // With count 0 the loop does not run and 0 == 0 returns true.
            return writeCount == count;
        }

        /// <summary>
        /// Reads a 128-bit xmm register as two 64-bit halves, for regId 3 "xmm3il" and then
        /// "xmm3ih", storing each half little-endian. count is not checked; only the length of buff
        /// matters.
        /// </summary>
        public bool readSIMD(UInt64 regId, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff, uint count)
        {
            if (denyDebugAccess())
                return false;

            // The low 64 bits are read through the "il" pseudo-register and stored little-endian
            // in buff[0..7]. The "ih" half goes to buff[8..15]; a shorter buff, like a value that
            // does not parse, fails the read.
            string regName = "xmm" + regId + "il";
            if (isFortran())
                regName = "c:" + regName;
            Expression expExpr = null;

            try
            {
                expExpr = _app.Debugger.GetExpression(regName, true, 10000);
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error reading SIMD");
                return false;
            }

            if (expExpr.IsValidValue)
            {
                try
                {
                    UInt64 zmmValue = parse64BitExpressionResult(expExpr);

                    uInt64ToByteArray(zmmValue, ref buff, 0);
                }
                catch (System.Exception e)
                {
                    Debugger.handleException(e, "Error reading SIMD");
                    return false;
                }
            }
            else
            {
                return false;
            }

            // The high half is read only after the low half is stored, so a failure here returns
            // false with buff[0..7] already filled.
            regName = "xmm" + regId + "ih";
            if (isFortran())
                regName = "c:" + regName;

            try
            {
                expExpr = _app.Debugger.GetExpression(regName, true, 10000);
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error reading SIMD");
                return false;
            }

            if (expExpr.IsValidValue)
            {
                try
                {
                    UInt64 zmmValue = parse64BitExpressionResult(expExpr);

                    uInt64ToByteArray(zmmValue, ref buff, 8);
                }
                catch (System.Exception e)
                {
                    Debugger.handleException(e, "Error reading SIMD");
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes a 16-byte buffer into xmm register regId as two 64-bit assignments, low half
        /// first. The method stops at the first failure.
        /// </summary>
        public bool writeSIMD(UInt64 regId, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] buff, uint count)
        {
            if (denyDebugAccess() || count != 16)
                return false;

            // For regId 3 with buff[0] = 0x01 and the other low bytes zero, the loop below
            // completes this as "xmm3il=0x0000000000000001".
            string regName = "xmm" + regId + "il=0x";
            if (isFortran())
                regName = "c:" + regName;
            // the hex representation of the value is "left to right" from the buffer index,
            // but the byte order is flipped, hence 7 - i to get index from the SIMD buffer's
            for (uint i = 0; i < 8; i++)
            {
                regName += buff[7 - i].ToString("X2");
            }

            Expression expExpr;
            try
            {
                expExpr = _app.Debugger.GetExpression(regName, true, 10000);
                if (expExpr.IsValidValue == false)
                    return false;
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error writing SIMD");
                return false;
            }

            // This half is written only after the low half succeeded, so a failure here leaves the
            // register with a new low half and its old high half.
            regName = "xmm" + regId + "ih=0x";
            if (isFortran())
                regName = "c:" + regName;
            // the hex representation of the value is "left to right" from the buffer index,
            // but the byte order is flipped, hence 15 - i to get index from the SIMD buffer's
            for (uint i = 0; i < 8; i++)
            {
                regName += buff[15 - i].ToString("X2");
            }

            try
            {
                expExpr = _app.Debugger.GetExpression(regName, true, 10000);
                if (expExpr.IsValidValue == false)
                    return false;
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error writing SIMD");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports 64-bit mode when $rip evaluates to a valid value. The bool result is false only
        /// in design mode, with no process, or when evaluation throws; mode is reset to false first
        /// in every case.
        /// </summary>
        public bool is64BitMode(ref bool mode)
        {
            mode = false;
            if (denyDebugAccess())
                return false;
            Expression expExpr = null;

            try
            {
                if (this.isFortran())
                {
                    expExpr = _app.Debugger.GetExpression("c:$rip", true, 10000);
                }
                else
                {
                    expExpr = _app.Debugger.GetExpression("$rip", true, 10000);
                }
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error getting mode");
                return false;
            }

            // An invalid $rip is an answer, not an error: mode becomes false and the probe still
            // reports success.
            mode = expExpr.IsValidValue;
            return true;
        }

        /// <summary>
        /// Reports a process as local only when its transport matches one fixed transport GUID and
        /// its transport qualifier equals this machine's name. Any exception, including a current
        /// process that is not a Process2, makes it return false with isLocal still false.
        /// </summary>
        public bool isLocalProcess(ref bool isLocal)
        {
            isLocal = false;
            if (denyDebugAccess())
                return false;

            try
            {
                Process2 proc2 = _app.Debugger.CurrentProcess as Process2;
                Guid transportGuid = new Guid(proc2.Transport.ID);
                string machineName = System.Environment.MachineName;

                // Both conditions must hold; a matching transport with a different qualifier stays
                // not local.
                if (transportGuid == new Guid("{708C1ECA-FF48-11D2-904F-00C04FA302A1}")
                    && proc2.TransportQualifier == machineName)
                {
                    isLocal = true;
                }
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error in isLocalProcess()");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the debugger's current thread id, or -1 when there is none.
        /// </summary>
        public int getCurrentThreadId()
        {
            EnvDTE.Thread currentThread = _app.Debugger.CurrentThread;
            if (currentThread != null)
                return currentThread.ID;
            else
                return -1;
        }

        /// <summary>
        /// Returns the id of the debugger's current process, or -1 when there is none.
        /// </summary>
        public int getCurrentProcessId()
        {
            if (_app.Debugger.CurrentProcess != null)
                return _app.Debugger.CurrentProcess.ProcessID;
            else
                return -1;
        }

        /// <summary>
        /// Evaluates $rip or $eip depending on the mode probe and parses the value into addr.
        /// </summary>
        public bool getCurrentThreadsPC(ref UInt64 addr)
        {
            if (denyDebugAccess())
                return false;

            bool is64Bit = false;
            // The probe's result is not checked. If it fails, is64Bit stays false and $eip is
            // used.
            is64BitMode(ref is64Bit);
            string pcName;
            if (is64Bit)
                pcName = "$rip";
            else
                pcName = "$eip";

            if (isFortran())
                pcName = "c:" + pcName;

            Expression expExpr = null;
            try
            {
                expExpr = _app.Debugger.GetExpression(pcName, true, 10000);

                // addr is written only when the register value is valid.
                if (expExpr.IsValidValue)
                {
                    addr = parse64BitExpressionResult(expExpr);
                }
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error reading PC");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the module lists of all processes at once; the per-process key is not kept.
        /// </summary>
        public bool resetModuleMap()
        {
            _processToModuleMap.Clear();
            return true;
        }

        /// <summary>
        /// Sets a temporary breakpoint at breakAddr for the current thread, recording evStructAddr
        /// in the breakpoint's tag, and returns a status code. Example: with no breakpoint at the
        /// address, thread 1234 and evStructAddr 5000 on a first call, createIntelBreakpoint tags
        /// "Intel,0", the tuple makes it "Intel,0,1234:5000", map key 0 is stored, bkptId becomes 0
        /// and the counter moves to 1.
        /// </summary>
        private int setTempBreak(UInt64 breakAddr, UInt64 evStructAddr, ref UInt64 bkptId)
        {
            try
            {
                Breakpoint2 newBp = null;

                // The tuple records the thread that asks for the break, and mapBreakpoint later
                // matches the thread that hits it against that id.
                int threadId = _app.Debugger.CurrentThread.ID;

                // it might be that there is already a non-conditional, non-filtered breakpoint
                // set by the user we can just reuse (to be not too interfering)
                Breakpoint2 foundBp = findReusableBreakpointForAddrInExisting(breakAddr);
                if(foundBp != null)
                {
                    // If the found location's parent is IntelBreakpoint-tagged, the tuple goes
                    // onto that parent, while the map still stores the child.
                    bool isSetEvSTruct = appendThreadIdEventStructTupel(foundBp, threadId, evStructAddr);
                    if (isSetEvSTruct)
                    {
                        // breakpointId only grows, so Add never meets a key that is already
                        // present.
                        _breakpointMap.Add(breakpointId, foundBp);
                        bkptId = breakpointId;
                        breakpointId++;

                        return 1;
                    }

                    // if set event struct fails, reset tag
                    foundBp.Tag = "";

                    // Code 2 tells the caller that a reusable breakpoint existed but the tuple
                    // could not be attached.
                    return 2;
                }

                // then create a new Intel breakpoint
                if (createIntelBreakpoint(ref newBp, breakAddr))
                {
                    // A new breakpoint that cannot take the tuple is deleted, so no tagged
                    // breakpoint is left behind without any tuple.
                    bool isSetEvSTruct = appendThreadIdEventStructTupel(newBp, threadId, evStructAddr);
                    if (isSetEvSTruct == false)
                    {
                        // remove breakpoint
                        newBp.Delete();
                        // Code 3 covers both a failed creation and a deleted breakpoint that could
                        // not take its tuple.
                        return 3;
                    }
                    else
                    {
                        _breakpointMap.Add(breakpointId, newBp);
                        bkptId = breakpointId;
                        breakpointId++;

                        return 1;
                    }
                }

                return 3;
            }
            catch (System.Exception )
            {
            }
            return 3;
        }

        // simple approach take from dbgeng, since we cannot actually distinguish
        // between a dhptr_break and dhptr_hardware, because we only have a singular installed
        // temp bp
        private bool mapBreakpoint(ref UInt64 evStructAddr)
        {
            try
            {
                // With no breakpoint last hit there is nothing to map, and the method returns
                // false without touching evStructAddr.
                if (_app.Debugger.BreakpointLastHit == null)
                    return false;

                Breakpoint2 bpHit = _app.Debugger.BreakpointLastHit as Breakpoint2;
                // The hit object is the bound location, while IntelBreakpoint tags sit on its
                // pending parent; a hit with no parent throws inside isIntelBreakpoint and ends in
                // the catch below.
                Breakpoint2 ourBp = bpHit.Parent as Breakpoint2;

                int threadId = _app.Debugger.CurrentThread.ID;

                if (isIntelBreakpoint(ourBp))
                {
                    return findEventStructAddrByThreadId(ourBp, threadId, ref evStructAddr);
                }
                else if(isReusedUserBreakpoint(bpHit))
                {
                    // Reused user breakpoints carry the tag on the bound location itself, because
                    // appendThreadIdEventStructTupel moves to the parent only when the parent is
                    // IntelBreakpoint-tagged.
                    return findEventStructAddrByThreadId(bpHit, threadId, ref evStructAddr);
                }
            }
            catch (System.Exception )
            {
            }

            // Every path that does not find a tuple ends here and reports address 0.
            evStructAddr = 0;
            return false;
        }

        /// <summary>
        /// Finds the breakpoint whose tag holds evStructAddr, drops bkptId from the map, and then
        /// removes either the whole breakpoint or just that tuple. Example: with tag
        /// "Intel,0,1234:5000,99:6000", removing 5000 leaves "Intel,0,99:6000".
        /// </summary>
        private bool deleteTempBreakByEvStruct(UInt64 evStructAddr, UInt64 bkptId)
        {
            try
            {
                Breakpoint2 foundBp = null;
                if (findBreakpointByEvStructAddr(evStructAddr, out foundBp))
                {
                    ulong remainingTuples = 0;
                    if (isIntelBreakpoint(foundBp))
                    {
                        // The map entry goes first, whether the breakpoint then goes or only its
                        // tuple.
                        _breakpointMap.Remove(bkptId);
                        // do not remove breakpoint if it has more tuples
                        if (getNumberOfTupels(foundBp, out remainingTuples) == true && remainingTuples == 1)
                        {
                            // The last tuple belongs to this request, so the breakpoint this class
                            // created is deleted.
                            foundBp.Delete();
                            return true;
                        }
                        else
                        {
                            return removeByTuple(ref foundBp, evStructAddr, 0, true);
                        }
                    }
                    else if (isReusedUserBreakpoint(foundBp))
                    {
                        _breakpointMap.Remove(bkptId);
                        // do not remove breakpoint if it has more tuples
                        if (getNumberOfTupels(foundBp, out remainingTuples) == true && remainingTuples == 1)
                        {
                            // A reused user breakpoint is not deleted; clearing its tag makes it
                            // an untouched user breakpoint again, and canBeReused accepts it
                            // later.
                            foundBp.Tag = "";
                            return true;
                        }
                        else
                        {
                            return removeByTuple(ref foundBp, evStructAddr, 0, true);
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Removes the breakpoint registered under bkptId, taking the tuple of the current thread
        /// when other tuples remain. Returns false when the id is unknown or the breakpoint carries
        /// neither prefix.
        /// </summary>
        private bool deleteTempBreak(UInt64 bkptId)
        {
            try
            {
                int threadId = _app.Debugger.CurrentThread.ID;

                // find breakpoint and breakpoint in map
                Breakpoint2 foundBp = null;
                if (findBreakpointById(bkptId, out foundBp))
                {
                    ulong remainingTuples = 0;

                    // Map entries may be bound locations, while the tuples live on the
                    // IntelBreakpoint-tagged parent.
                    if (foundBp.Parent != null && isIntelBreakpoint(foundBp.Parent as Breakpoint2))
                    {
                        foundBp = foundBp.Parent as Breakpoint2;
                    }

                    if (isIntelBreakpoint(foundBp) || isReusedUserBreakpoint(foundBp))
                    {
                        _breakpointMap.Remove(bkptId);
                        // do not remove breakpoint if it has more tuples
                        if (getNumberOfTupels(foundBp, out remainingTuples) == true && remainingTuples == 1)
                        {
                            if (isIntelBreakpoint(foundBp))
                            {
                                // remove breakpoint
                                foundBp.Delete();
                            }
                            else
                            {
                                foundBp.Tag = "";
                            }
                            return true;
                        }
                        else
                        {
                            // With several tuples, only the one whose thread id equals the current
                            // thread is cut out of the tag.
                            return removeByTuple(ref foundBp, 0, threadId, false);
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Tells whether the breakpoint last hit belongs to this class, checking its parent when it
        /// has one and the breakpoint itself otherwise. Returns false when nothing was hit or a
        /// check throws.
        /// </summary>
        private bool isIntelBreakpointCurrBp()
        {
            try
            {
                if (_app.Debugger.BreakpointLastHit != null)
                {
                    Breakpoint2 lastHit = _app.Debugger.BreakpointLastHit as Breakpoint2;
                    if (lastHit.Parent != null)
                    {
                        return isIntelBreakpoint(lastHit.Parent as Breakpoint2);
                    }
                    else
                    {
                        return isIntelBreakpoint(lastHit);
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception )
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes IntelBreakpoint-tagged breakpoints and only untags reused ones; user breakpoints
        /// with other tags are left alone.
        /// </summary>
        private void deleteBreak(Breakpoint2 bp)
        {
            if (isIntelBreakpoint(bp))
            {
                bp.Delete();
            }
            else if (isReusedUserBreakpoint(bp))
            {
                bp.Tag = "";
            }
        }
        /// <summary>
        /// Walks every breakpoint the debugger knows, children before their parent, removes this
        /// class's marks, then clears the id map. Returns false if the walk throws.
        /// </summary>
        private bool cleanupBreakpoints()
        {
            try
            {
                if (_app.Debugger.Breakpoints != null)
                {
                    foreach (Breakpoint2 bp in _app.Debugger.Breakpoints)
                    {
                        if (bp.Children != null)
                        {
                            foreach (Breakpoint2 childBp in bp.Children)
                            {
                                deleteBreak(childBp);
                            }
                        }
                        deleteBreak(bp);
                    }
                }
                // The counter is not reset here, so ids handed out after a cleanup continue from
                // where they were.
                _breakpointMap.Clear();
                return true;
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Keeps the per-process module lists and the native side in step with module load and
        /// unload events; other events are only released. Any exception is swallowed so that event
        /// delivery carries on.
        /// </summary>
        public int Event(IDebugEngine2 pEngine, IDebugProcess2 pProcess, IDebugProgram2 pProgram, IDebugThread2 pThread, IDebugEvent2 pEvent, ref Guid riidEvent, uint dwAttrib)
        {
            try
            {
                IDebugModuleLoadEvent2 moduleLoadEvent = pEvent as IDebugModuleLoadEvent2;
                if (moduleLoadEvent != null)
                {
                    string moduleName = "";
                    int fLoad = 0;
                    IDebugModule2 module;
                    // fLoad is nonzero for a load and zero for an unload.
                    if (moduleLoadEvent.GetModule(out module, ref moduleName, ref fLoad) == VSConstants.S_OK)
                    {
                        MODULE_INFO[] moduleInfo = new MODULE_INFO[1];
                        // The info is fetched with all fields so that name, URL, load address and
                        // size are all available for the native notification.
                        int res = module.GetInfo(enum_MODULE_INFO_FIELDS.MIF_ALLFIELDS, moduleInfo);
                        if (VSConstants.S_OK == res)
                        {
                            // find our co-process id
                            AD_PROCESS_ID[] pid = new AD_PROCESS_ID[1];
                            // Lists are keyed by the physical process id, the same key
                            // getFirstModule looks up using the current process id.
                            if (pProcess != null && pProcess.GetPhysicalProcessId(pid) == VSConstants.S_OK)
                            {
                                if (_processToModuleMap.ContainsKey(pid[0].dwProcessId) == false)
                                {
                                    _processToModuleMap[pid[0].dwProcessId] = new List<MODULE_INFO>();
                                }

                                List<MODULE_INFO> moduleList = _processToModuleMap[pid[0].dwProcessId];

                                // On a load the native side is told first and then the module is
                                // appended to the list.
                                if (fLoad != 0)
                                {
                                    notifyModuleLoad(moduleInfo[0].m_bstrName, moduleInfo[0].m_bstrUrl, moduleInfo[0].m_addrLoadAddress, moduleInfo[0].m_dwSize);
                                    moduleList.Add(moduleInfo[0]);
                                }
                                else
                                {
                                    notifyModuleUnload(moduleInfo[0].m_bstrName);
                                    // List.Remove drops the first entry equal to this MODULE_INFO;
                                    // if none is equal, the list is left unchanged.
                                    moduleList.Remove(moduleInfo[0]);
                                }
                            }
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(module);
                    }
                }
            }
            catch (System.Exception )
            {
            }
            finally
            {
                // the COM objects handed over by the debugger are released manually
                if (pEngine != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pEngine);
                if (pProcess != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pProcess);
                if (pProgram != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pProgram);
                if (pThread != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pThread);
                if (pEvent != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(pEvent);
            }

            // The method always returns S_OK, so errors are never passed back to the debugger.
            return VSConstants.S_OK;
        }

        /// <summary>
        /// Converts an expression's display text to a number. The text is cut at the first space,
        /// and then a "0x" or "#" prefix is parsed as hex and anything else as decimal. For example
        /// "0x000000000040102a" gives 4198442 and "67" gives 67. Text such as "-1" or other
        /// non-numeric forms throws, and callers catch it.
        /// </summary>
        private ulong parse64BitExpressionResult(Expression e)
        {
            ulong value = 0;

            /*
                Visual Studio does adds ampersand to register values "#ffa221133"
                And length 8 after any byte boundary "00000000'ff46c1d1"

                (unsigned __int64)23546344 { 0x00000000'0166a7e8 }
            */
            string valStr = e.Value;

            // Drops trailing decoration such as a type or brace suffix that the debugger appends
            // after the value.
            if (valStr.IndexOf(" ") >= 0)
                valStr = valStr.Substring(0, valStr.IndexOf(" "));

            if (valStr.StartsWith("0x"))
            {
                valStr = valStr.Substring(2);
                value = UInt64.Parse(valStr, System.Globalization.NumberStyles.HexNumber);
            }
            else if (valStr.StartsWith("#"))
            {
                valStr = valStr.Substring(1);
                value = UInt64.Parse(valStr, System.Globalization.NumberStyles.HexNumber);
            }
            else
            {
                value = UInt64.Parse(valStr);
            }

            return value;
        }

        /// <summary>
        /// Stores val little-endian into eight bytes starting at arrayOffset: 0x0102030405060708 at
        /// offset 0 gives data[0] = 0x08 through data[7] = 0x01. An array too short throws
        /// IndexOutOfRangeException.
        /// </summary>
        bool uInt64ToByteArray(UInt64 val, ref byte[] data, int arrayOffset)
        {
            data[arrayOffset++] = (byte)((val & 0x00000000000000FF) >> 0);
            data[arrayOffset++] = (byte)((val & 0x000000000000FF00) >> 8);
            data[arrayOffset++] = (byte)((val & 0x0000000000FF0000) >> 16);
            data[arrayOffset++] = (byte)((val & 0x00000000FF000000) >> 24);
            data[arrayOffset++] = (byte)((val & 0x000000FF00000000) >> 32);
            data[arrayOffset++] = (byte)((val & 0x0000FF0000000000) >> 40);
            data[arrayOffset++] = (byte)((val & 0x00FF000000000000) >> 48);
            data[arrayOffset++] = (byte)((val & 0xFF00000000000000) >> 56);
            return true;
        }

        /// <summary>
        /// Gate for all memory, register and expression access: it denies access in design mode or
        /// when no process is being debugged.
        /// </summary>
        private bool denyDebugAccess()
        {
            return (_app.Debugger.CurrentMode == dbgDebugMode.dbgDesignMode
                    || _app.Debugger.CurrentProcess == null);
        }

        /// <summary>
        /// Asks the debugger to break into the program; false means the call returns without
        /// waiting for break mode.
        /// </summary>
        private void halt()
        {
            _app.Debugger.Break(false);
        }

        /// <summary>
        /// Treats the current expression language as Fortran when the Fortran literal .true.
        /// evaluates validly. It returns false in design mode, with no process, or when evaluation
        /// throws, and it is evaluated anew on each call.
        /// </summary>
        private bool isFortran()
        {
            if (denyDebugAccess())
            {
                return false;
            }

            string expression = ".true.";
            Expression expExpr = null;

            try
            {
                expExpr = _app.Debugger.GetExpression(expression, true, 10000);
                if (expExpr.IsValidValue)
                {
                    return true;
                }
            }
            catch (System.Exception e)
            {
                Debugger.handleException(e, "Error checking for Fortran");
                return false;
            }

            return false;
        }

        /// <summary>
        /// Decides by tag prefix only; bp must not be null.
        /// </summary>
        private bool isIntelBreakpoint(Breakpoint2 bp)
        {
            return bp.Tag.StartsWith(IntelBreakpoint);
        }

        private bool isReusedUserBreakpoint(Breakpoint2 bp)
        {
            return bp.Tag.StartsWith(ReusedBreakpoint);
        }

        /// <summary>
        /// A user breakpoint can be adopted only when it has no filter, no condition and no tag, so
        /// it does not already belong to this class.
        /// </summary>
        private bool canBeReused(Breakpoint2 bp)
        {
            return bp.FilterBy.Length == 0 && bp.Condition.Length == 0 && bp.Tag.Length == 0;
        }

        private bool isConditionalOrFiltered(Breakpoint2 bp)
        {
            return (bp.FilterBy.Length > 0) || (bp.Condition.Length > 0);
        }

        /// <summary>
        /// Creates an address breakpoint at addr and tags it with the IntelBreakpoint prefix and
        /// the current breakpointId. It succeeds only when the debugger reports exactly one new
        /// breakpoint.
        /// </summary>
        private bool createIntelBreakpoint(ref Breakpoint2 bp, UInt64 addr)
        {
            try
            {
                // The address is passed in decimal, for example 4198442, in the Address argument;
                // all other location arguments stay empty.
                Breakpoints bpAdded = _app.Debugger.Breakpoints.Add("", "", 0, 0, "", dbgBreakpointConditionType.dbgBreakpointConditionTypeWhenTrue, "", "", 0, addr.ToString(), 0, dbgHitCountType.dbgHitCountTypeNone);
                if (bpAdded.Count == 1)
                {
                    Breakpoint2 newBp = bpAdded.Item(1) as Breakpoint2;
                    // For breakpointId 0 the tag is "Intel,0"; tuples are appended after it.
                    newBp.Tag = IntelBreakpoint + breakpointId.ToString();
                    bp = newBp;
                    return true;
                }
            }
            catch (System.Exception )
            {
            }
            return false;
        }

        /// <summary>
        /// Attaches a "threadId:addr" tuple to a breakpoint this class owns or may adopt, moving to
        /// an IntelBreakpoint-tagged parent when there is one. Returns false for breakpoints that
        /// carry another tag, a filter or a condition.
        /// </summary>
        private bool appendThreadIdEventStructTupel(Breakpoint2 bp, int threadId, UInt64 addr)
        {
            try
            {
		Breakpoint2 modBp = bp;
		
		if (bp.Parent != null && isIntelBreakpoint(bp.Parent as Breakpoint2))
		{
		    modBp = bp.Parent as Breakpoint2;
		}
		
                if (isIntelBreakpoint(modBp) || isReusedUserBreakpoint(modBp) || canBeReused(modBp))
                {
                    // Adopting a user breakpoint writes a fresh tag; for id 3, thread 1234 and
                    // address 5000 that is "IntelReused,3,1234:5000".
                    if(canBeReused(modBp))
                    {
                        modBp.Tag = ReusedBreakpoint + breakpointId.ToString() + "," + threadId + ":" + addr;
                    }
                    else
                    {
		        // An already tagged breakpoint keeps its tag and gains one more tuple, for example
		        // "Intel,0,1234:5000,99:6000".
		        modBp.Tag = modBp.Tag + "," + threadId + ":" + addr;
		    }
                    return true;
                }
                return false;
            }
            catch (System.Exception )
            {
            }
            return false;
        }

        /// <summary>
        /// Resolves the code address of a breakpoint, or of its bound child when one is given,
        /// according to its location type.
        /// </summary>
        private bool getAddrOfBreakpoint(Breakpoint2 parentBp, Breakpoint2 childBp, ref UInt64 addr)
        {
            dbgBreakpointLocationType locType = dbgBreakpointLocationType.dbgBreakpointLocationTypeNone;
            Breakpoint2 useBp = null;
            if (childBp == null)
            {
                useBp = parentBp;
            }
            else
            {
                useBp = childBp;
            }
            locType = useBp.LocationType;
            if (locType == dbgBreakpointLocationType.dbgBreakpointLocationTypeAddress
                || locType == dbgBreakpointLocationType.dbgBreakpointLocationTypeFunction)
            {
                // When the child's name does not resolve, a function breakpoint with exactly one
                // child falls back to resolving the parent's name; this fallback never applies
                // when childBp is null.
                return symbolToAddress(useBp.Name, ref addr)
                    || (parentBp != null && parentBp.Children != null && parentBp.Children.Count == 1 && childBp != null && childBp.Parent == parentBp && parentBp.LocationType == dbgBreakpointLocationType.dbgBreakpointLocationTypeFunction && symbolToAddress(parentBp.Name, ref addr) == true);
            }
            else if (locType == dbgBreakpointLocationType.dbgBreakpointLocationTypeFile)
            {
                // A file-and-line breakpoint is resolved through the context operator, for example
                // "{,main.cpp,}@42".
                return symbolToAddress("{," + useBp.File + ",}@" + useBp.FileLine, ref addr);
            }
            else
            {
                // we take the culprit, since we're dealing with either _breakFunctionInternal_Intel or _breakFunctionInternalRead_Intel or Clone functions, still functions we wish to break for
                return symbolToAddress(useBp.FunctionName, ref addr);
            }
        }

        /// <summary>
        /// Reports whether ourBp is still among the debugger's top-level breakpoints or their
        /// children; an exception during the walk counts as not found.
        /// </summary>
        private bool breakpointStillExists(Breakpoint2 ourBp)
        {
            try
            {
                foreach (Breakpoint2 bp in _app.Debugger.Breakpoints)
                {
                    if (ourBp == bp)
                        return true;
                    else
                    {
                        foreach (Breakpoint2 bpChild in bp.Children)
                        {
                            if (ourBp == bpChild)
                                return true;
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Returns the first mapped breakpoint whose resolved address equals address, or null. Only
        /// the mapped breakpoint itself is resolved, with no child.
        /// </summary>
        private Breakpoint2 findBreakpointForAddrInMap(UInt64 address)
        {
            try
            {
                foreach (var kvp in _breakpointMap)
                {
                    Breakpoint2 currentBp = kvp.Value;
                    UInt64 currentBpAddr = 0;
                    if (getAddrOfBreakpoint(currentBp, null, ref currentBpAddr) && currentBpAddr == address)
                        return currentBp;
                }
            }
            catch (System.Exception )
            {
            }

            return null;
        }

        /// <summary>
        /// Looks for a bound location at address that setTempBreak may use instead of creating a
        /// new breakpoint. Only children are examined, and the returned object is the child even
        /// when the tuple will go to its parent.
        /// </summary>
        private Breakpoint2 findReusableBreakpointForAddrInExisting(UInt64 address)
        {
            try
            {
                Breakpoints bpFromDbg = _app.Debugger.Breakpoints;
                foreach (Breakpoint2 parent in bpFromDbg)
                {
                    foreach (Breakpoint2 current in parent.Children)
                    {
                        UInt64 currentBpAddr = 0;
                        // A disabled location would not stop the program, so it is never reused.
                        if (getAddrOfBreakpoint(parent, current, ref currentBpAddr) && currentBpAddr == address && current.Enabled)
                        {
                            // A location qualifies if its parent is this class's breakpoint, if it
                            // was adopted earlier, or if it is a plain user breakpoint.
                            if(isIntelBreakpoint(parent)
                               || isReusedUserBreakpoint(current)
                               || canBeReused(current))
                                return current;
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return null;
        }

        /// <summary>
        /// Scans every mapped breakpoint's tag for a tuple whose address part equals addr and
        /// returns the first one found. Tag parts without a colon, such as the prefix and id, are
        /// skipped.
        /// </summary>
        private bool findBreakpointByEvStructAddr(UInt64 addr, out Breakpoint2 retBp)
        {
            try
            {
                foreach (var kvp in _breakpointMap)
                {
                    Breakpoint2 currentBp = kvp.Value;
                    // An id can map to a child location; the tuples live on the Intel parent.
                    if (currentBp.Parent != null && isIntelBreakpoint(currentBp.Parent as Breakpoint2))
                        currentBp = currentBp.Parent as Breakpoint2;
                    string tagStr = currentBp.Tag;
                    string[] tagParts = tagStr.Split(',');

                    foreach (string str in tagParts)
                    {
                        if (str.Contains(":"))
                        {
                            string[] threadToStruct = str.Split(':');
                            if (threadToStruct.Length == 2)
                            {
                                // The address part is compared as a decimal number, matching the
                                // way tuples are written.
                                if (UInt64.Parse(threadToStruct[1]) == addr)
                                {
                                    retBp = currentBp;
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            retBp = null;
            return false;
        }

        /// <summary>
        /// Returns the address of the first tuple whose thread id equals threadId; for
        /// "Intel,0,1234:5000" and thread 1234 that is 5000. Returns false, leaving addr unchanged,
        /// when there is no such tuple or parsing throws.
        /// </summary>
        private bool findEventStructAddrByThreadId(Breakpoint2 bp, int threadId, ref UInt64 addr)
        {
            try
            {
                string tagStr = bp.Tag;
                string[] tagParts = tagStr.Split(',');

                foreach (string str in tagParts)
                {
                    if (str.Contains(":"))
                    {
                        string[] threadToStruct = str.Split(':');
                        if (threadToStruct.Length == 2)
                        {
                            if (Int32.Parse(threadToStruct[0]) == threadId)
                            {
                                addr = UInt64.Parse(threadToStruct[1]);
                                return true;
                            }
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Finds the tuple for threadId on a tagged mapped breakpoint that resolves to breakAddr,
        /// combining the address and thread lookups.
        /// </summary>
        private bool breakaddrThreadToStructAddr(UInt64 breakAddr, int threadId, ref UInt64 evAddr)
        {
            try
            {
                foreach (var kvp in _breakpointMap)
                {
                    Breakpoint2 currentBp = kvp.Value;
                    if (isIntelBreakpoint(currentBp) || isReusedUserBreakpoint(currentBp))
                    {
                        UInt64 currentBpAddr = 0;
                        if (getAddrOfBreakpoint(currentBp, null, ref currentBpAddr) && currentBpAddr == breakAddr)
                        {
                            if (findEventStructAddrByThreadId(currentBp, threadId, ref evAddr))
                                return true;
                        }
                    }
                }
            }
            catch (System.Exception )
            {
            }

            return false;
        }

        /// <summary>
        /// Counts the tuples in a tag by counting comma-separated parts that contain a colon;
        /// "IntelReused,3,1234:5000,99:6000" gives 2. Returns false only for a null breakpoint, and
        /// a throw during counting still returns true with the count reached so far.
        /// </summary>
        private bool getNumberOfTupels(Breakpoint2 bkpt, out ulong count)
        {
            count = 0;
            if (bkpt == null)
                return false;

            try
            {
                string tagStr = bkpt.Tag;
                string[] tagParts = tagStr.Split(',');

                foreach (string str in tagParts)
                {
                    if (str.Contains(":"))
                        ++count;
                }
            }
            catch (System.Exception )
            {
            }

            return true;
        }

        /// <summary>
        /// Looks up the breakpoint stored under id, returning false and null when the id is
        /// unknown.
        /// </summary>
        private bool findBreakpointById(UInt64 id, out Breakpoint2 bkpt)
        {
            try
            {
                if (_breakpointMap.TryGetValue(id, out bkpt))
                    return true;
            }
            catch (System.Exception )
            {
            }

            bkpt = null;
            return false;
        }
        /// <summary>
        /// Cuts one tuple out of bp's tag, chosen by event struct address when byEvStruct is set
        /// and by thread id otherwise. Any exception, such as a tuple that is not found, makes it
        /// return false with the tag unchanged.
        /// </summary>
        private bool removeByTuple(ref Breakpoint2 bp, UInt64 evStructAddr, int threadId, bool byEvStruct)
        {
            try
            {
                int startIdx = 0;
                int endIdx = 0;

                if (byEvStruct)
                {
                    // The comma added after the tag ends the last tuple too, so ":500" does not
                    // match inside ":5000".
                    startIdx = (bp.Tag + ",").IndexOf(":" + evStructAddr + ",");
                    // Backs up to the comma in front of ":evStructAddr" so that startIdx sits on
                    // the thread id after it. The tag always starts with a prefix that contains a
                    // comma, so a tuple is always preceded by one.
                    startIdx = bp.Tag.LastIndexOf(",", startIdx) + 1;
                    // Searches from the thread id, so endIdx is the comma after this tuple, or -1
                    // when it is the last one.
                    endIdx = bp.Tag.IndexOf(",", startIdx);
                }
                else
                {
                    // Matches ",threadId:" so that thread 1 does not match inside "11:"; the comma
                    // put in front of the tag keeps the index that of the thread id.
                    startIdx = ("," + bp.Tag).IndexOf("," + threadId + ":");
                    // The search starts at the thread id, so this finds the comma ending this
                    // tuple, or -1 when it is the last one.
                    endIdx = bp.Tag.IndexOf(",", startIdx);
                }

                // For the last tuple, the end becomes its final character, so Remove takes
                // everything up to the end of the tag.
                if (endIdx == -1)
                    endIdx = bp.Tag.Length - 1;

                // Example: in "Intel,0,1234:5000,99:6000", removing 5000 gives start 8 and end 17,
                // so 10 characters "1234:5000," are removed, leaving "Intel,0,99:6000".
                bp.Tag = bp.Tag.Remove(startIdx, endIdx - startIdx + 1); // remove also the last "," of this tuple

                return true;
            }
            catch (System.Exception )
            {
            }

            return false;
        }
    }
}
