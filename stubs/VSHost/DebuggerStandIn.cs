// Stand-in for Visual Studio's debugger (EnvDTE Debugger, SVsShellDebugger); it debugs nothing.
// Its debuggee is described by input lines (a file that VSHOST_DEBUGGER_INPUT names, or Input()),
// one item a line, fields separated by tabs:
//   process ID [QUALIFIER]   the current process (on this machine unless QUALIFIER names another)
//   thread ID                the current thread
//   hex 1|0                  hexadecimal display mode
//   module NAME FILE ADDRESS SIZE   a loaded module, sent as a module-load event to the advised callback
//   memory ADDRESS HEXBYTES  bytes of the debuggee's memory
//   value EXPRESSION VALUE [MEMBER...]   what an expression evaluates to, and its data members
//   breakpoint ADDRESS       a breakpoint that the user set
//   hit ADDRESS              the debuggee stopped at the breakpoint bound at this address
// Expressions evaluate from these values, number literals, the memory ("((unsigned char*)0xA),Nx"
// reads N bytes, "((unsigned char*)0xA)[i]=v" writes one of them) and assignments "name=value".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Debugger.Interop;

namespace VSHostStandIn
{
    public class DebuggerStandIn
    {
        private readonly VisualStudio _host;
        private readonly Dictionary<string, string[]> _values = new Dictionary<string, string[]>();
        private readonly Dictionary<ulong, byte> _memory = new Dictionary<ulong, byte>();
        private readonly List<string[]> _modules = new List<string[]>();
        private readonly Items<Breakpoint2> _breakpoints = new Items<Breakpoint2>();
        private readonly List<IDebugEventCallback2> _callbacks = new List<IDebugEventCallback2>();
        private string[] _process;
        private int? _thread;
        private string _hit;

        public DebuggerStandIn(VisualStudio host)
        {
            _host = host;
            string input = Environment.GetEnvironmentVariable("VSHOST_DEBUGGER_INPUT");
            if (!string.IsNullOrEmpty(input))
                Input(File.ReadAllLines(input));
        }

        /// <summary>
        /// Only a hex input line sets it, while the debugger's HexDisplayMode can also be set by
        /// whoever calls it.
        /// </summary>
        public bool HexDisplayMode { get; private set; }

        /// <summary>
        /// Adds the debuggee's description (see the top of this file); new modules are sent to the
        /// advised callbacks.
        /// </summary>
        public void Input(params string[] lines)
        {
            foreach (string line in lines)
            {
                string[] f = line.Split('\t');
                switch (f[0])
                {
                    case "process": _process = f; break;
                    case "thread": _thread = int.Parse(f[1]); break;
                    case "hex": HexDisplayMode = f[1] == "1"; break;
                    case "module": _modules.Add(f); SendModuleLoad(f); break;
                    case "memory":
                        for (int i = 0; 2 * i + 1 < f[2].Length; i++)
                            _memory[Number(f[1]) + (ulong)i] = byte.Parse(f[2].Substring(2 * i, 2), NumberStyles.HexNumber);
                        break;
                    case "value": _values[f[1]] = f; break;
                    case "breakpoint": AddBreakpoint(f[1]); break;
                    case "hit": _hit = f[1]; break;
                }
            }
        }

        /// <summary>
        /// Design mode with no process, otherwise always break mode; run mode, which the debugger
        /// reports while the debuggee runs, never occurs here.
        /// </summary>
        public dbgDebugMode CurrentMode
        {
            get { return _process == null ? dbgDebugMode.dbgDesignMode : dbgDebugMode.dbgBreakMode; }
        }

        public Process CurrentProcess
        {
            get
            {
                if (_process == null)
                    return null;
                Transport transport = HostObject.Of<Transport>(new { ID = "{708C1ECA-FF48-11D2-904F-00C04FA302A1}" });
                string qualifier = _process.Length > 2 ? _process[2] : Environment.MachineName;
                return HostObject.Of<Process>(new { ProcessID = int.Parse(_process[1]), Transport = transport, TransportQualifier = qualifier }, typeof(Process2));
            }
        }

        public Thread CurrentThread
        {
            get { return _thread == null ? null : HostObject.Of<Thread>(new { ID = _thread.Value }); }
        }

        public Breakpoints Breakpoints
        {
            get { return HostObject.Of<Breakpoints>(new BreakpointList(this)); }
        }

        /// <summary>
        /// The bound breakpoint at the address where the debuggee stopped.
        /// </summary>
        public Breakpoint BreakpointLastHit
        {
            get
            {
                if (_hit == null)
                    return null;
                foreach (Breakpoint2 parent in _breakpoints.List)
                    foreach (Breakpoint2 child in parent.Children)
                        if (Evaluate(child.Name) == Evaluate(_hit))
                            return child;
                return null;
            }
        }

        /// <summary>
        /// UseAutoExpandRules and Timeout are ignored. Only the forms named at the top of the file
        /// evaluate, so any other expression gives an invalid Expression rather than the debugger's
        /// own evaluation.
        /// </summary>
        public Expression GetExpression(string ExpressionText, bool UseAutoExpandRules, int Timeout)
        {
            string expression = ExpressionText.StartsWith("c:") ? ExpressionText.Substring(2) : ExpressionText;
            string[] members = null;
            string value = null;
            string[] given;
            Match match;
            if (_values.TryGetValue(expression, out given))
            {
                value = given[2];
                members = new string[given.Length - 3];
                Array.Copy(given, 3, members, 0, members.Length);
            }
            else if ((match = Regex.Match(expression, @"^\(\(unsigned char\*\)(0x[0-9a-fA-F]+)\)\[(\d+)\]=(\d+)$")).Success)
            {
                ulong address = Number(match.Groups[1].Value) + ulong.Parse(match.Groups[2].Value);
                if (!_memory.ContainsKey(address))
                    return Result(null, null);
                _memory[address] = byte.Parse(match.Groups[3].Value);
                value = match.Groups[3].Value;
            }
            else if ((match = Regex.Match(expression, @"^\(\(unsigned char\*\)(0x[0-9a-fA-F]+)\),(\d+)x$")).Success)
            {
                ulong address = Number(match.Groups[1].Value);
                members = new string[int.Parse(match.Groups[2].Value)];
                for (int i = 0; i < members.Length; i++)
                {
                    byte b;
                    if (!_memory.TryGetValue(address + (ulong)i, out b))
                        return Result(null, null);
                    members[i] = Format(b);
                }
                value = match.Groups[1].Value;
            }
            else if ((match = Regex.Match(expression, @"^([^=]+)=([^=]+)$")).Success)
            {
                value = match.Groups[2].Value;
                _values[match.Groups[1].Value] = new[] { "value", match.Groups[1].Value, value };
            }
            else if (Evaluate(expression) != null)
                value = Format(Evaluate(expression).Value);
            return Result(value, members);
        }

        private Expression Result(string value, string[] members)
        {
            Items<Expression> items = new Items<Expression>();
            foreach (string member in members ?? new string[0])
                items.List.Add(Result(member, null));
            return HostObject.Of<Expression>(new
            {
                IsValidValue = value != null,
                Value = value ?? "error: the expression could not be evaluated",
                DataMembers = HostObject.Of<Expressions>(items)
            });
        }

        private string Format(ulong value)
        {
            return HexDisplayMode ? "0x" + value.ToString("x") : value.ToString();
        }

        /// <summary>
        /// A number literal (decimal or 0x hex), or null.
        /// </summary>
        private static ulong? Evaluate(string text)
        {
            ulong value;
            if (text.StartsWith("0x") && ulong.TryParse(text.Substring(2), NumberStyles.HexNumber, null, out value))
                return value;
            if (ulong.TryParse(text, NumberStyles.None, null, out value))
                return value;
            return null;
        }

        private static ulong Number(string text)
        {
            return Evaluate(text).Value;
        }

        private Breakpoints AddBreakpoint(string address)
        {
            Bp parent = new Bp(this, address, null);
            Breakpoint2 proxy = HostObject.Of<Breakpoint2>(parent, typeof(Breakpoint));
            Items<Breakpoint2> children = new Items<Breakpoint2>();
            children.List.Add(HostObject.Of<Breakpoint2>(new Bp(this, address, proxy), typeof(Breakpoint)));
            parent.Children = HostObject.Of<Breakpoints>(children);
            _breakpoints.List.Add(proxy);
            Items<Breakpoint2> added = new Items<Breakpoint2>();
            added.List.Add(proxy);
            return HostObject.Of<Breakpoints>(added);
        }

        private class BreakpointList : Items<Breakpoint2>
        {
            private readonly DebuggerStandIn _debugger;

            public BreakpointList(DebuggerStandIn debugger)
            {
                _debugger = debugger;
                List.AddRange(debugger._breakpoints.List);
            }

            /// <summary>
            /// A breakpoint at an address (the only kind this stand-in binds), with one bound child.
            /// </summary>
            public Breakpoints Add(string Function, string File, int Line, int Column, string Condition, dbgBreakpointConditionType ConditionType,
                string Language, string Data, int DataCount, string Address, int HitCount, dbgHitCountType HitCountType)
            {
                // Every argument but Address is dropped, so a condition or hit count given here
                // never applies, unlike with the debugger's Breakpoints.Add.
                if (Evaluate(Address) == null)
                    throw new ArgumentException("The stand-in binds breakpoints at addresses only");
                return _debugger.AddBreakpoint(Address);
            }
        }

        private class Bp
        {
            private readonly DebuggerStandIn _debugger;

            public Bp(DebuggerStandIn debugger, string address, Breakpoint parent)
            {
                _debugger = debugger;
                Name = address;
                Parent = parent;
                Tag = "";
            }

            public string Name { get; set; }
            public string Tag { get; set; }
            public Breakpoint Parent { get; private set; }
            public Breakpoints Children { get; set; }
            public string FilterBy { get { return ""; } }
            public string Condition { get { return ""; } }
            /// <summary>
            /// Enabled is always true and cannot be set, and FilterBy and Condition are always
            /// empty, whereas a debugger breakpoint can be disabled or given a condition.
            /// </summary>
            public bool Enabled { get { return true; } }
            public dbgBreakpointLocationType LocationType { get { return dbgBreakpointLocationType.dbgBreakpointLocationTypeAddress; } }

            /// <summary>
            /// Deletes the breakpoint, with its bound child, or the breakpoint a child is bound for.
            /// </summary>
            public void Delete()
            {
                _debugger._breakpoints.List.RemoveAll(b => b == Parent || HostObject.Target(b) == this);
            }
        }

        public int AdviseDebugEventCallback(object punkDebuggerEvents)
        {
            _callbacks.Add((IDebugEventCallback2)punkDebuggerEvents);
            foreach (string[] module in _modules)
                SendModuleLoad(module);
            return 0;
        }

        private void SendModuleLoad(string[] module)
        {
            MODULE_INFO info = new MODULE_INFO { m_bstrName = module[1], m_bstrUrl = module[2], m_addrLoadAddress = Number(module[3]), m_dwSize = (uint)Number(module[4]) };
            object loaded = HostObject.Of<IDebugEvent2>(new ModuleLoad(info), typeof(IDebugModuleLoadEvent2));
            Guid iid = typeof(IDebugModuleLoadEvent2).GUID;
            foreach (IDebugEventCallback2 callback in _callbacks)
            {
                try
                {
                    callback.Event(null, HostObject.Of<IDebugProcess2>(new DebugProcess(_process == null ? 0 : uint.Parse(_process[1]))), null, null, (IDebugEvent2)loaded, ref iid, 0);
                }
                catch (ArgumentException)
                {
                    // The callback releases the objects it is handed as COM objects; these are not.
                }
            }
        }

        private class ModuleLoad
        {
            private readonly MODULE_INFO _info;

            public ModuleLoad(MODULE_INFO info)
            {
                _info = info;
            }

            public int GetModule(out IDebugModule2 pModule, ref string pbstrDebugMessage, ref int pbLoad)
            {
                pModule = HostObject.Of<IDebugModule2>(this);
                pbLoad = 1;
                return 0;
            }

            public int GetInfo(enum_MODULE_INFO_FIELDS dwFields, MODULE_INFO[] pinfo)
            {
                pinfo[0] = _info;
                return 0;
            }
        }

        private class DebugProcess
        {
            private readonly uint _id;

            public DebugProcess(uint id)
            {
                _id = id;
            }

            public int GetPhysicalProcessId(AD_PROCESS_ID[] pProcessId)
            {
                pProcessId[0].ProcessIdType = (uint)enum_AD_PROCESS_ID.AD_PROCESS_ID_SYSTEM;
                pProcessId[0].dwProcessId = _id;
                return 0;
            }
        }

        /// <summary>
        /// Nothing is opened here: a message goes to the host and ppTextView is null, while the
        /// shell debugger's ShowSource opens the document and returns its text view.
        /// </summary>
        public int ShowSource(object pUnkDebugDocContext, int fMakeActive, int fAlwaysMoveCaret, int fPromptToFindSource, int fIgnoreIfNotFound,
            out Microsoft.VisualStudio.TextManager.Interop.IVsTextView ppTextView)
        {
            IDebugDocumentContext2 context = (IDebugDocumentContext2)pUnkDebugDocContext;
            string name;
            context.GetName(enum_GETNAME_TYPE.GN_FILENAME, out name);
            TEXT_POSITION[] begin = new TEXT_POSITION[1], end = new TEXT_POSITION[1];
            context.GetStatementRange(begin, end);
            _host.Show("Source: " + name + " line " + begin[0].dwLine);
            ppTextView = null;
            return 0;
        }
    }

    /// <summary>
    /// A collection as the debugger hands it out: 1-based Item, and an enumerator over a copy, so
    /// that the collection may change while it is enumerated.
    /// </summary>
    public class Items<T>
    {
        public readonly List<T> List = new List<T>();

        public int Count
        {
            get { return List.Count; }
        }

        public T Item(object index)
        {
            return List[Convert.ToInt32(index) - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return new List<T>(List).GetEnumerator();
        }
    }
}
