/*
 * Writes messages into a Visual Studio Output window pane, created on first use. setState reads an
 * XML element: an "Output" attribute's value goes through DOMHelper.getStrAttr and is written to
 * the pane, and the mere presence of a "Beep" attribute sounds a console beep, whatever its value.
 */
using System.Xml;
using System;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell;

namespace VSDebugExtension.Windows {
    class ConsoleWindow : WindowBasePseudo {
        #region Attributes
        private OutputWindowPane _outputWindowPane;
        #endregion

        #region Constructors
        public ConsoleWindow() { }
        #endregion

        #region Methods
        public override bool setState(XmlElement state) {
            XmlAttribute aOutput = state.Attributes["Output"];
            if (null != aOutput)
                OutputPane.OutputString(DOMHelper.getStrAttr(aOutput.Value));

            XmlAttribute aBeep = state.Attributes["Beep"];
            if (null != aBeep)
                System.Console.Beep();

            // Returns true even when neither attribute is present.
            return true;
        }
        public void reportError(string msg) {
            OutputPane.OutputString(msg + "\n");
            // Brings this pane to the front so the error is seen.
            OutputPane.Activate();
        }
        #endregion //Methods

        #region Properties
        OutputWindowPane OutputPane {
            get {
                // The pane is added through the DTE service only on first access and cached for
                // all later calls.
                if (null == _outputWindowPane) {
                    DTE2 appObject = Package.GetGlobalService(typeof(DTE)) as DTE2;
                    OutputWindow otWin = (OutputWindow)appObject.Windows.Item(EnvDTE.Constants.vsWindowKindOutput).Object;
                    _outputWindowPane = otWin.OutputWindowPanes.Add(VSDebugExtension.I18N.getString(9, 1, "Intel Parallel Debugger Extension"));
                }
                return _outputWindowPane;
            }
        }
        #endregion //Properties
    }
}
