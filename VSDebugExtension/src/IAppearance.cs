/*
 * Contract for appearances that set up actions, switch between integer states and map dialog keys.
 */
using System;

using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;

namespace VSDebugExtension
{
    interface IAppearance
    {
      bool   setupActions();
      bool   changeState(int newState);
      string mapDialogKey(String key);
    }

}
