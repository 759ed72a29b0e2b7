/*
 * Builds a fixed table of sixteen command actions before the public static field is first read,
 * and other code reaches them through that field. Seven rows are CallbackAction objects created
 * with null as their last argument, and nine are OpenWindowAction objects. Each row names the same
 * command in CmdIDList, CmdKeyList and CmdBitmapIndex. The one exception is the raise-window row,
 * which passes CmdBitmapIndex.NOICON.
 */
namespace VSDebugExtension
{
    /// <summary>
    /// One action per command of the package (CmdIDList, CmdKeyList, CmdBitmapIndex). The
    /// callbacks are set by MainFrameWindow; a window command opens the window of its key.
    /// </summary>
    static class ActionList
    {
        /// <summary>
        /// The field is public, static and not readonly, so any code can replace the array or any
        /// of its elements. Every row passes its arguments in the same order: command id, command
        /// key, a short text, a longer description and the bitmap index. The last argument is null
        /// for the seven callback rows. For the nine window rows it is the window's key, which here
        /// is each row's own CmdKeyList key.
        /// </summary>
        public static IAction[] _actionList = new IAction[]
        {
            new CallbackAction(CmdIDList.ComposerBrand, CmdKeyList.ComposerBrand, "Getting Started Guide", "Open the Getting Started Guide", CmdBitmapIndex.ComposerBrand, null),
            new CallbackAction(CmdIDList.TDSDEnable, CmdKeyList.TDSDEnable, "Enable Data Sharing Detection", "Enable or disable data sharing detection", CmdBitmapIndex.TDSDEnable, null),
            new CallbackAction(CmdIDList.TDSDStopOnEvent, CmdKeyList.TDSDStopOnEvent, "Stop On Data Sharing Event", "Break or warn on a data sharing event", CmdBitmapIndex.TDSDStopOnEvent, null),
            new CallbackAction(CmdIDList.TDSDReset, CmdKeyList.TDSDReset, "Reset Data Sharing Detection", "Reset data sharing detection", CmdBitmapIndex.TDSDReset, null),
            new CallbackAction(CmdIDList.TDSDRaiseWnd, CmdKeyList.TDSDRaiseWnd, "Raise Data Sharing Events Window", "Raise the data sharing events window", CmdBitmapIndex.NOICON, null),
            new CallbackAction(CmdIDList.BreakOnReEntrantCall, CmdKeyList.BreakOnReEntrantCall, "Break On Re-Entrant Call", "Break when a function is re-entered", CmdBitmapIndex.BreakOnReEntrantCall, null),
            new CallbackAction(CmdIDList.SerializeParallelRegions, CmdKeyList.SerializeParallelRegions, "Serialize Parallel Regions", "Run parallel regions serially", CmdBitmapIndex.SerializeParallelRegions, null),
            new OpenWindowAction(CmdIDList.DataSharingEvents, CmdKeyList.DataSharingEvents, "Data Sharing Events", "Show the data sharing events", CmdBitmapIndex.DataSharingEvents, CmdKeyList.DataSharingEvents),
            new OpenWindowAction(CmdIDList.DataSharingFilters, CmdKeyList.DataSharingFilters, "Data Sharing Filters", "Show the data sharing filters", CmdBitmapIndex.DataSharingFilters, CmdKeyList.DataSharingFilters),
            new OpenWindowAction(CmdIDList.OpenMPTasks, CmdKeyList.OpenMPTasks, "OpenMP Tasks", "Show the OpenMP tasks", CmdBitmapIndex.OpenMPTasks, CmdKeyList.OpenMPTasks),
            new OpenWindowAction(CmdIDList.OpenMPSpawnTree, CmdKeyList.OpenMPSpawnTree, "OpenMP Spawn Tree", "Show the OpenMP spawn tree", CmdBitmapIndex.OpenMPSpawnTree, CmdKeyList.OpenMPSpawnTree),
            new OpenWindowAction(CmdIDList.OpenMPLocks, CmdKeyList.OpenMPLocks, "OpenMP Locks", "Show the OpenMP locks", CmdBitmapIndex.OpenMPLocks, CmdKeyList.OpenMPLocks),
            new OpenWindowAction(CmdIDList.OpenMPBarriers, CmdKeyList.OpenMPBarriers, "OpenMP Barriers", "Show the OpenMP barriers", CmdBitmapIndex.OpenMPBarriers, CmdKeyList.OpenMPBarriers),
            new OpenWindowAction(CmdIDList.OpenMPTeams, CmdKeyList.OpenMPTeams, "OpenMP Teams", "Show the OpenMP teams", CmdBitmapIndex.OpenMPTeams, CmdKeyList.OpenMPTeams),
            new OpenWindowAction(CmdIDList.OpenMPTaskwaits, CmdKeyList.OpenMPTaskwaits, "OpenMP Taskwaits", "Show the OpenMP taskwaits", CmdBitmapIndex.OpenMPTaskwaits, CmdKeyList.OpenMPTaskwaits),
            new OpenWindowAction(CmdIDList.SIMDRegisters, CmdKeyList.SIMDRegisters, "SIMD SSE Registers", "Show the SIMD registers", CmdBitmapIndex.SIMDRegisters, CmdKeyList.SIMDRegisters)
        };
    }
}
