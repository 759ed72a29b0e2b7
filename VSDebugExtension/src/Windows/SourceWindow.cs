/*
 * Represents an editor source window that has no window of its own: it keeps a file name and, on
 * request, asks the Visual Studio debugger to open that file at a given line. initialize registers
 * the object under an ID that carries the file name, and setState updates the file from "Editor"
 * state or jumps from "WindowData" state. The jump builds a minimal debug document context whose
 * only working members report the file name and a zero-based statement position, which is all
 * ShowSource reads from it here.
 */
using System;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using VSDebugExtension.Windows.Controls;
using System.Runtime.InteropServices;
using System.Xml;
using EnvDTE80;
using EnvDTE;

using Microsoft.VisualStudio;

namespace VSDebugExtension.Windows
{
    class SourceWindow : WindowBasePseudo
    {
        private string _filename;

        public SourceWindow(string filename)
        {
            // Forward slashes become backslashes, so "src/a.cpp" is kept as "src\a.cpp".
            _filename = normalize(filename);
        }

        public override void initialize(int index)
        {
            string windowType = WindowRegistrar.getLogicalTypeByIndex(index);
            // Appending "##" and the file name gives each source window an ID that includes its
            // file.
            setPhysicalWindowId(WindowRegistrar.makeWindowId(windowType, index) + "##" + _filename);
            WindowRegistrar.addWindow(WindowID, this);

            OSGEventsListener.onWindowCreated(windowType, WindowID);
        }

        public override bool setState(XmlElement state)
        {
            string stateType = state.Name;
            switch (stateType)
            {
                case "Editor":
                    XmlAttribute attrInput = state.Attributes["Input"]; 
                    if (attrInput != null)
                    {
                        _filename = normalize(DOMHelper.getStrAttr(attrInput.Value));
                    }
                    break;

                case "WindowData":
                    XmlAttribute attr = state.Attributes["ScrollToLine"];
                    // Jumping needs a file name; the requested line stays one-based until
                    // GetStatementRange converts it.
                    if (attr != null && _filename.Length > 0)
                    {
                        uint scrollToLine = Convert.ToUInt32(DOMHelper.getStrAttr(attr.Value));
                        // A line of 0 means no jump, so jumpToSource is only ever given lines of 1
                        // or more from here.
                        if (0 != scrollToLine)
                        {
                            jumpToSource(scrollToLine);
                        }
                    }
                    break;
            }

            return true;
        }

        private string normalize(string filename)
        {
            return filename.Replace('/', '\\');
        }

        private void jumpToSource(uint line)
        {
            EnvDTE80.DTE2 dte = Package.GetGlobalService(typeof(DTE)) as EnvDTE80.DTE2;

            // The DTE object is cast to the OLE service provider to query the shell debugger
            // service for IVsDebugger2.
            Microsoft.VisualStudio.OLE.Interop.IServiceProvider serviceProvider = (Microsoft.VisualStudio.OLE.Interop.IServiceProvider)dte;
            Guid guid = typeof(SVsShellDebugger).GUID;
            Guid iidSite = typeof(IVsDebugger2).GUID;
            IntPtr instancePtr;

            serviceProvider.QueryService(ref guid, ref iidSite, out instancePtr);

            IVsDebugger2 debugger2 = (IVsDebugger2)Marshal.GetObjectForIUnknown(instancePtr);
            // The runtime wrapper holds its own reference, so the raw reference returned by
            // QueryService is released right away.
            Marshal.Release(instancePtr);
            
            try
            {
                IVsTextView view = null;
                MyDebugDocumentContext documentContext = new MyDebugDocumentContext(_filename, line);
                ErrorHandler.ThrowOnFailure(debugger2.ShowSource(documentContext, 1, 1, 1, 0, out view));
            }
            catch (Exception ex)
            {
                Main.reportInternalException(ex, "Unable to show Source file " + _filename);
            }
            
        }
    }

    public class MyDebugDocumentContext : IDebugDocumentContext2
    {
        private string _filename;
        private uint _line;

        public MyDebugDocumentContext(string filename, uint line)
        {
            _filename = filename;
            _line = line;
        }

        public int GetDocument(out IDebugDocument2 doc)
        {
            doc = null;
            return VSConstants.E_NOTIMPL; 
        }

        public int GetName(enum_GETNAME_TYPE gnType, out string pbstrFileName)
        {
            pbstrFileName = _filename;
            return VSConstants.S_OK;
        }

        public int EnumCodeContexts(out IEnumDebugCodeContexts2 ppEnumCodeCxts)
        {
            ppEnumCodeCxts = null;
            return VSConstants.E_NOTIMPL;
        }

        public int GetLanguageInfo(ref string pbstrLanguage, ref Guid pguidLanguage)
        {
            return VSConstants.E_NOTIMPL;
        }

        public int GetStatementRange(Microsoft.VisualStudio.Debugger.Interop.TEXT_POSITION[] pBegPosition, Microsoft.VisualStudio.Debugger.Interop.TEXT_POSITION[] pEndPosition)
        {
            pBegPosition[0].dwColumn = pEndPosition[0].dwColumn = 0;
            pBegPosition[0].dwLine = pEndPosition[0].dwLine = _line-1;
            return VSConstants.S_OK;
        }

        public int GetSourceRange(Microsoft.VisualStudio.Debugger.Interop.TEXT_POSITION[] pBegPosition, Microsoft.VisualStudio.Debugger.Interop.TEXT_POSITION[] pEndPosition)
        {
            return VSConstants.E_NOTIMPL; 
        }

        public int Compare(enum_DOCCONTEXT_COMPARE compare, IDebugDocumentContext2[] rgpDocContextSet, uint dwDocContextSetLen, out uint pdwDocContext)
        {
            pdwDocContext = 0;
            return VSConstants.E_NOTIMPL; 
        }

        public int Seek(int nCount, out IDebugDocumentContext2 ppDocContext)
        {
            ppDocContext = null;
            return VSConstants.E_NOTIMPL; 
        }
    }
}
