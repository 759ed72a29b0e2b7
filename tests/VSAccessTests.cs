/*
 * Tests VSAccess inside a running Host, and Debugger on its own. The first array handed to Host
 * sets what the debugger reports: process, thread, hex display, expression values, memory,
 * modules, hits and breakpoints. The query lines run once initEvents fires, in order, and each
 * answer is logged as "osg: query <name> -> <result> ...", which the tests compare. The last test
 * reads and writes the filter list through the user options stream directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualStudio.OLE.Interop;
using VSAccess;
using VSHostStandIn;
using Xunit;

/// <summary>
/// VSAccess as the package joins it: Debugger from vsInit, VSQuery through the engine's
/// function pointers (the engine stand-in's query lines, played once the debugger link is up).
/// </summary>
public class VSAccessTests
{
    /// <summary>
    /// Turns "name a b" into a query script line fired on initEvents, the spaces becoming tab
    /// separators.
    /// </summary>
    static string[] Queries(params string[] queries)
    {
        return queries.Select(q => "initEvents\tquery\t" + q.Replace(' ', '\t')).ToArray();
    }

    /// <summary>
    /// Checks only that each answer was logged, not the order.
    /// </summary>
    static void AssertAnswers(params string[] answers)
    {
        string[] lines = Engine.Lines();
        foreach (string answer in answers)
            Assert.Contains("osg: query " + answer, lines);
    }

    [Fact]
    public void FiltersSurviveSolutionCloseAndReopenWithReentrancyFiltersDisabled()
    {
        // Two filters are added at init, with their fields in the order id, kind, state, codeKind,
        // useSizeOf, byteCount, from and the rest.
        using (Host host = new Host(
            "init\taddFilter\t1\t3\t1\t0\t0\t0\t\t\tworker\tworker.c\tapp.exe\t1\t\t\t\t1",
            "init\taddFilter\t2\t1\t1\t0\t1\t8\tbuffer\t\t\t\t\t2\t\t\t\t2"))
        {
            // Closing saves the filters with the solution; reopening adds them to the engine
            // again.
            host.VS.CloseSolution();
            host.VS.OpenSolution();
            string[] lines = Engine.Lines();
            // Filter 1 of kind 3, added with state 1, comes back with state 2; filter 2 of kind 1
            // keeps state 1. SkipWhile keeps only lines after the reopen.
            Assert.Equal(new[] {
                "osg: addFilter id=1 kind=3 state=2 codeKind=0 useSizeOf=0 byteCount=0 from= to= fromContext=worker,worker.c,app.exe,1 toContext=,,,1",
                "osg: addFilter id=2 kind=1 state=1 codeKind=0 useSizeOf=1 byteCount=8 from=buffer to= fromContext=,,,2 toContext=,,,2" },
                lines.SkipWhile(l => l != "osg: solutionOpened").Where(l => l.StartsWith("osg: addFilter")));

            // A solution with no saved options gets none of the last one's filters.
            host.VS.CloseSolution();
            // With the options file gone, the next open finds no saved filters, so solutionOpened
            // is the newest line.
            File.Delete(host.UserOptions);
            host.VS.OpenSolution();
            Assert.Equal("osg: solutionOpened", Engine.Lines().Last());
        }
    }

    [Fact]
    public void ExpressionQueriesAnswerFromTheDebugger()
    {
        // Each value line gives the debugger's result for one expression: sourceLocToAddress
        // main.c 42 evaluates (void*){,main.c,}@42 and getCurrentThreadsPC evaluates $rip; the "
        // {counter}" suffix and leading zeros are dropped from the answer.
        using (new Host(
            new[] { "process\t4242", "thread\t7", "hex\t1", "value\t&counter\t0x00404000 {counter}", "value\tsizeof(counter)\t8",
                "value\t(void*){,main.c,}@42\t0x00401234", "value\t$rip\t0x00007ff600001000" },
            Queries("symbolToAddress counter", "sizeOfSymbol counter", "sourceLocToAddress main.c 42", "getCurrentThreadsPC",
                "is64Bit", "isLocalProcess", "getCurrentThreadId", "getCurrentProcessId", "isFortran")))
            AssertAnswers("symbolToAddress counter -> 1 value=0x404000", "sizeOfSymbol counter -> 1 value=0x8",
                "sourceLocToAddress -> 1 address=0x401234", "getCurrentThreadsPC -> 1 pc=0x7ff600001000", "is64Bit -> 1 value=1",
                "isLocalProcess -> 1 value=1", "getCurrentThreadId -> 7", "getCurrentProcessId -> 4242", "isFortran -> 0");
    }

    [Fact]
    public void MemoryAndSIMDRegistersAreReadAndWritten()
    {
        // Memory at 0x1000 holds 0a0b0c0d; register xmm1 is read as its low and high halves,
        // xmm1il and xmm1ih, and the bytes come out little-endian, so 0x0807060504030201 gives 01
        // 02 ... 08.
        using (new Host(
            new[] { "process\t4242", "hex\t1", "memory\t0x1000\t0a0b0c0d", "value\txmm1il\t0x0807060504030201", "value\txmm1ih\t0x100f0e0d0c0b0a09",
                "value\txmm3il\tbad" },
            Queries("readMemory 0x1000 4", "writeMemory 0x1000 ff01", "readMemory 0x1000 4", "readSIMD 1 16",
                "writeSIMD 2 00112233445566778899aabbccddeeff", "readSIMD 2 16", "writeMemory 0x1003 0102", "readSIMD 3 16", "readSIMD 1 8")))
        {
            // Order matters: the second readMemory shows the write, ff01 replacing the first two
            // bytes; xmm3il's value "bad" fails with zero bytes, and an 8-byte read of xmm1 fails
            // yet still returns its low half.
            string[] answers = Engine.Lines().Where(l => l.StartsWith("osg: query")).ToArray();
            Assert.Equal(new[] {
                "osg: query readMemory -> 1 actualRead=4 bytes=0a0b0c0d", "osg: query writeMemory -> 1",
                "osg: query readMemory -> 1 actualRead=4 bytes=ff010c0d", "osg: query readSIMD -> 1 actualRead=0 bytes=0102030405060708090a0b0c0d0e0f10",
                "osg: query writeSIMD -> 1", "osg: query readSIMD -> 1 actualRead=0 bytes=00112233445566778899aabbccddeeff",
                "osg: query writeMemory -> 0", "osg: query readSIMD -> 0 actualRead=0 bytes=00000000000000000000000000000000",
                "osg: query readSIMD -> 0 actualRead=0 bytes=0102030405060708" }, answers);
        }
    }

    [Fact]
    public void ModuleListComesFromModuleLoadEventsAndResets()
    {
        // Module lines reach the engine as notifyModuleLoad with the size in decimal, so 0x10000
        // is logged as 65536.
        using (new Host(
            new[] { "process\t4242", "module\tapp.exe\t/bin/app.exe\t0x400000\t0x10000", "module\tlibc.so\t/lib/libc.so\t0x7f0000\t0x2000" },
            Queries("getFirstModule", "getNextModule", "getNextModule", "resetModuleMap", "getFirstModule")))
        {
            string[] lines = Engine.Lines();
            Assert.Contains("osg: notifyModuleLoad app.exe /bin/app.exe 0x400000 65536", lines);
            // The walk follows load order; past the end it gives 0 and empty fields, and after
            // resetModuleMap the list is empty.
            Assert.Equal(new[] {
                "osg: query getFirstModule -> 1 name=app.exe file=/bin/app.exe address=0x400000 size=65536",
                "osg: query getNextModule -> 1 name=libc.so file=/lib/libc.so address=0x7f0000 size=8192",
                "osg: query getNextModule -> 0 name= file= address=0x0 size=0", "osg: query resetModuleMap -> 1",
                "osg: query getFirstModule -> 0 name= file= address=0x0 size=0" }, lines.Where(l => l.StartsWith("osg: query")));
        }
    }

    [Fact]
    public void TemporaryBreakpointsAreSetMappedAndDeleted()
    {
        using (new Host(
            new[] { "process\t4242", "thread\t7", "hit\t0x401000", "breakpoint\t0x403000" },
            Queries("setTempBreak 0x401000 5000", "isIntelBreakpoint", "mapBreakpoint", "setTempBreak 0x401000 6000",
                "deleteTempBreakByEvStruct 5000 0", "mapBreakpoint", "deleteTempBreak 1", "isIntelBreakpoint",
                "setTempBreak 0x403000 8000", "setTempBreak 0x402000 9000", "cleanupBreakpoints", "setTempBreak 0x403000 8000")))
        {
            // Ids count up from 0 and are not reused after deletes or cleanup; with two
            // breakpoints at the hit address mapBreakpoint gives 5000 first, then 6000 once the
            // first is deleted by its event struct.
            Assert.Equal(new[] {
                "setTempBreak -> 1 id=0", "isIntelBreakpoint -> 1", "mapBreakpoint -> 1 evStruct=5000", "setTempBreak -> 1 id=1",
                "deleteTempBreakByEvStruct -> 1", "mapBreakpoint -> 1 evStruct=6000", "deleteTempBreak -> 1", "isIntelBreakpoint -> 0",
                "setTempBreak -> 1 id=2", "setTempBreak -> 1 id=3", "cleanupBreakpoints -> 1", "setTempBreak -> 1 id=4" },
                Engine.Lines().Where(l => l.StartsWith("osg: query")).Select(l => l.Substring("osg: query ".Length)));
        }
    }

    [Fact]
    public void SecondTemporaryBreakpointAtAnAddressIsDeletedByItsEventStruct()
    {
        // deleteTempBreak 0 removes the first breakpoint; the second, at the same address, goes by
        // event struct 6001, after which the hit address is no longer a temporary breakpoint.
        using (new Host(
            new[] { "process\t4242", "thread\t7", "hit\t0x401300" },
            Queries("setTempBreak 0x401300 5001", "setTempBreak 0x401300 6001", "deleteTempBreak 0", "deleteTempBreakByEvStruct 6001 1", "isIntelBreakpoint")))
            AssertAnswers("deleteTempBreakByEvStruct -> 1", "isIntelBreakpoint -> 0");
    }

    [Fact]
    public void DebuggerNumberFormatsAreParsed()
    {
        // Four formats: hex with a "{a}" suffix, hex after "#", plain decimal (4198400 is
        // 0x401000) and a value with a quote between its halves, which fails with 0.
        using (new Host(
            new[] { "process\t4242", "value\t&a\t0x00401000 {a}", "value\t&b\t#ffa221133", "value\t&c\t4198400", "value\t&d\t00000000'0166a7e8" },
            Queries("symbolToAddress a", "symbolToAddress b", "symbolToAddress c", "symbolToAddress d")))
            AssertAnswers("symbolToAddress a -> 1 value=0x401000", "symbolToAddress b -> 1 value=0xffa221133",
                "symbolToAddress c -> 1 value=0x401000", "symbolToAddress d -> 0 value=0x0");
    }

    [Fact]
    public void ReadWhoseElementCountDiffersFromTheCountAskedOrWhoseElementDoesNotParseFails()
    {
        // The 4-byte read gets only three elements after the address and fails with no bytes; the
        // 2-byte read fails on zz but keeps the byte parsed before it, 01.
        using (new Host(
            new[] { "process\t4242", "value\t((unsigned char*)0x0000000000002000),4x\t0x2000\t0x01\t0x02\t0x03",
                "value\t((unsigned char*)0x0000000000003000),2x\t0x3000\t0x01\tzz" },
            Queries("readMemory 0x2000 4", "readMemory 0x3000 2")))
            AssertAnswers("readMemory -> 0 actualRead=0 bytes=00000000", "readMemory -> 0 actualRead=0 bytes=0100");
    }

    /// <summary>
    /// Wraps a MemoryStream as the COM IStream that ReadUserOptions and WriteUserOptions take.
    /// </summary>
    static IStream Stream(MemoryStream data)
    {
        return HostObject.Of<IStream>(new VisualStudio.Stream(data));
    }

    /// <summary>
    /// BinaryFormatter image of the list, rewound so a reader starts at its first byte.
    /// </summary>
    static MemoryStream Serialized(Debugger.FilterList filters)
    {
        MemoryStream data = new MemoryStream();
        new BinaryFormatter().Serialize(data, filters);
        data.Position = 0;
        return data;
    }

    [Fact]
    public void UnlistedTypesAndEmptyOptionsLeaveTheFiltersAsTheyWere()
    {
        Debugger debugger = new Debugger();
        Debugger.FilterList saved = new Debugger.FilterList();
        saved._filterContainer.Add(new Debugger.TsmFilter { id = 5 });
        // Loads one saved filter, id 5.
        debugger.ReadUserOptions(Stream(Serialized(saved)), Debugger.FILTER_KEY);

        Debugger.FilterList foreign = new Debugger.FilterList();
        // A list holding a type other than TsmFilter, and then an empty stream, are read without
        // replacing the loaded filter.
        foreign._filterContainer.Add(new Version(1, 0));
        debugger.ReadUserOptions(Stream(Serialized(foreign)), Debugger.FILTER_KEY);
        debugger.ReadUserOptions(Stream(new MemoryStream()), Debugger.FILTER_KEY);

        MemoryStream written = new MemoryStream();
        debugger.WriteUserOptions(Stream(written), Debugger.FILTER_KEY);
        // Writing the options back and deserializing them must give filter 5 alone.
        Debugger.FilterList kept = (Debugger.FilterList)new BinaryFormatter().Deserialize(new MemoryStream(written.ToArray()));
        Assert.Equal(new uint[] { 5 }, kept._filterContainer.Cast<Debugger.TsmFilter>().Select(f => f.id));
    }
}
