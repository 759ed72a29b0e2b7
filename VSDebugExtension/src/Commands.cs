/*
 * Holds the constant tables that name each debugger command by bitmap index, string key and
 * numeric command ID, plus the IAction contract the action classes implement. ActionMgr finds an
 * action either by its CmdIDList value or by its CmdKeyList value, so a command's ID and key must
 * stay paired on the same action.
 */
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Debugger.Interop;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.TextManager.Interop;
using System;
using System.Windows.Forms;

using IAsyncResult = System.IAsyncResult;
using VSComCast    = Microsoft.VisualStudio.Shell.ServiceProvider;
using VSDebugExtension.Windows;

using VSAccess;
using VSDebugExtension;  

namespace VSDebugExtension {
/// <summary>
/// Image indices passed as iconId. No constant uses index 4, and TDSDRaiseWnd has no entry here.
/// </summary>
internal static class CmdBitmapIndex {
    public const int  TDSDEnable             =  0;
    public const int  ComposerBrand          =  1;
    public const int  TDSDStopOnEvent        =  2;
    public const int  TDSDReset              =  3;

    public const int  DataSharingEvents      =  5;
    public const int  DataSharingFilters     =  6;

    public const int  BreakOnReEntrantCall   =  7;
    public const int  SerializeParallelRegions = 8;

    public const int  OpenMPTasks            =   9;
    public const int  OpenMPSpawnTree        =  10;
    public const int  OpenMPLocks            =  11;
    public const int  OpenMPBarriers         =  12;
    public const int  OpenMPTeams            =  13;
    public const int  OpenMPTaskwaits        =  14;

    public const int  SIMDRegisters          =  15;

    /// <summary>
    /// Lies far outside the 0 to 15 range of the other entries, so it cannot collide with any of
    /// them.
    /// </summary>
    public const int  NOICON                 =  0xFFFF;
};

/// <summary>
/// Keys matched by ActionMgr.find(string). The first seven sit under ui.actions; the last nine
/// share the ui.logicwnd prefix used by window IDs such as the main frame's.
/// </summary>
internal static class CmdKeyList {
    public const string ComposerBrand           = "com.intel.debugger.ui.actions.ComposerBrand";
    public const string TDSDEnable              = "com.intel.debugger.ui.actions.TDSDEnable";
    public const string TDSDStopOnEvent         = "com.intel.debugger.ui.actions.TDSDStopOnEvent";
    public const string TDSDReset               = "com.intel.debugger.ui.actions.TDSDReset";
    public const string TDSDRaiseWnd            = "com.intel.debugger.ui.actions.TDSDRaiseWnd";

    public const string BreakOnReEntrantCall    = "com.intel.debugger.ui.actions.BreakOnReEntrantCall";
    public const string SerializeParallelRegions= "com.intel.debugger.ui.actions.SerializeParallelRegions";

    public const string DataSharingEvents       = "com.intel.debugger.ui.logicwnd.DataSharingEventsWnd";
    public const string DataSharingFilters      = "com.intel.debugger.ui.logicwnd.DataSharingFiltersWnd";

    public const string OpenMPTasks             = "com.intel.debugger.ui.logicwnd.OpenMPTaskWnd";
    public const string OpenMPSpawnTree         = "com.intel.debugger.ui.logicwnd.OpenMPSpawnWnd";
    public const string OpenMPLocks             = "com.intel.debugger.ui.logicwnd.OpenMPLockWnd";
    public const string OpenMPBarriers          = "com.intel.debugger.ui.logicwnd.OpenMPBarrierWnd";
    public const string OpenMPTeams             = "com.intel.debugger.ui.logicwnd.OpenMPTeamWnd";
    public const string OpenMPTaskwaits         = "com.intel.debugger.ui.logicwnd.OpenMPTaskwaitWnd";

    public const string SIMDRegisters           = "com.intel.debugger.ui.logicwnd.SIMDWnd";
};

/// <summary>
/// IDs compared with getCmdId. Each must be unique, because find returns only the first action
/// carrying a given ID.
/// </summary>
internal static class CmdIDList {
    public const int ComposerBrand          = 0x01110;
    public const int TDSDEnable             = 0x01111;
    public const int TDSDStopOnEvent        = 0x01113;
    public const int TDSDReset              = 0x01114;
    public const int TDSDRaiseWnd           = 0x01115;
    
    public const int BreakOnReEntrantCall   = 0x01211;
    public const int SerializeParallelRegions   = 0x01311;

    public const int DataSharingEvents      = 0x01312;
    public const int DataSharingFilters     = 0x01313;

    public const int OpenMPTasks             = 0x01321;
    public const int OpenMPSpawnTree         = 0x01322;
    public const int OpenMPLocks             = 0x01323;
    public const int OpenMPBarriers          = 0x01324;
    public const int OpenMPTeams             = 0x01325;
    public const int OpenMPTaskwaits         = 0x01326;

    public const int SIMDRegisters           = 0x01331;
};

/// <summary>
/// Contract ActionMgr relies on: lookups use getCmdId and getCmdKey, bulk calls use the setters,
/// initActions calls create once per action until one fails, and ActionMgr.run calls run with null
/// arguments.
/// </summary>
public interface IAction
{
  // Getters:
  int     getCmdId();
  string  getCmdKey();
  string  getDisplayText();
  string  getTooltipText();
  uint    getIconId();
  bool    getVisible();
  bool    getEnabled();
  bool    getChecked();
  // Setters:
  void    setVisible(bool show);
  void    setEnabled(bool enable);
  void    setChecked(bool set);
  // Command registration:
  bool    create(Microsoft.VisualStudio.Shell.OleMenuCommandService mcs);
  // Command execution:
  void    run(object sender, EventArgs e);
  // Copy:
  IAction clone();
};
}
