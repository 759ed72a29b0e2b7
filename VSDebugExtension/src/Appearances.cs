/*
 * Defines the engine state ids and the appearance classes that decide which menu actions are
 * shown. AppearanceBase takes the shared ActionMgr instance at construction and turns arrays of
 * command ids into calls on it through idToKey. Its setupActions hides every action. Each subclass
 * calls the base first and then shows its own list, so every level adds to what its parent shows.
 * The other setup hooks and changeState just return true unless a subclass overrides them.
 */
using System.Windows.Forms;

namespace VSDebugExtension
{
  /// <summary>
  /// Integer ids for the engine states; MAX_STATE_ID is used as the size of each dimension of the
  /// transition table.
  /// </summary>
  static class EngineState
  {
    public static int UNKNOWN = 0;
    public static int DETACHED = 1;
    public static int ATTACHED = 2;
    public static int DEBUGEE = 3;
    public static int STOPPED = 4;
    public static int RUNNING = 5;

    public static int MAX_STATE_ID = 5;
  }


  abstract class AppearanceBase : IAppearance
  {
    protected ActionMgr _actionMgr = null;

    /// <summary>
    /// For one pair of states, the command ids to enable and the ids to disable on that transition.
    /// </summary>
    private class StateTransition
    {
      private System.Collections.ArrayList _enableActions = null;
      private System.Collections.ArrayList _disableActions = null;

      public void addEnableActions( uint [] actionList )
      {
        for( uint i = 0; i < actionList.Length; i++ )
          _enableActions.Add( actionList[ i ] );
      }

      public void addDisableActions( uint [] actionList )
      {
        for( uint i = 0; i < actionList.Length; i++ )
          _disableActions.Add( actionList[ i ] );
      }

      public void addDisableAction( uint action )
      {
        _disableActions.Add( action );
      }

      public void addEnableAction( uint action )
      {
        _enableActions.Add( action );
      }
    }

    // state transition table
    private static StateTransition[,] _stateTransitions;

    public void disableAllActions()
    {
      _actionMgr.disableAll();
    }

    public void hideAllActions()
    {
      _actionMgr.hideAll();
    }

    /// <summary>
    /// Each uint id is first mapped to its action key through ActionMgr and then the flag is set on
    /// that key; an empty array changes nothing.
    /// </summary>
    public void enableActions( uint[] actionList, bool enable )
    {
      for( int i = 0; i < actionList.Length; i++ )
      {
        _actionMgr.setEnabled( _actionMgr.idToKey( actionList[ i ] ), enable );
      }
    }

    /// <summary>
    /// Same id-to-key mapping as enableActions, but it sets visibility instead of the enabled flag.
    /// </summary>
    public void showActions( uint[] actionList, bool show )
    {
      for( int i = 0; i < actionList.Length; i++ )
      {
        _actionMgr.setVisible( _actionMgr.idToKey( actionList[ i ] ), show );
      }
    }

    public AppearanceBase()
    {
      _actionMgr = ActionMgr.getInstance();
    }

    public virtual bool setupAccelerators()
    {
      return true;
    }

    /// <summary>
    /// Hides everything first, so an appearance shows only what its own chain of setupActions
    /// overrides turns back on.
    /// </summary>
    public virtual bool setupActions()
    {
      hideAllActions();
      return true;
    }

    public virtual bool setupMenuBar()
    {
      return true;
    }

    public virtual bool setupToolBars()
    {
      return true;
    }

    /// <summary>
    /// Default mapping returns the dialog key unchanged.
    /// </summary>
    public virtual string mapDialogKey( string key )
    {
      return key;
    }

    public virtual bool changeState( int newState )
    {
      return true;
    }

    /// <summary>
    /// Indexed as [from state, to state]; only the UNKNOWN to DETACHED entry gets an object.
    /// </summary>
    private bool initTransitionMatrix()
    {
      _stateTransitions = new StateTransition[ EngineState.MAX_STATE_ID, EngineState.MAX_STATE_ID ];
      _stateTransitions[ EngineState.UNKNOWN, EngineState.DETACHED ] = new StateTransition();

      return true;
    }

  }

  class AppearanceVSDebugExtension : AppearanceBase
  {
    // no additional visibe actions for this appearance.
    private static uint[] _visibleActionLst = new uint[]
    {
    };

    public override bool setupActions()
    {
      bool rc = base.setupActions();

      showActions( _visibleActionLst, true );
      return rc;
    }
  }

  class AppearanceVSDebugExtensionEM : AppearanceVSDebugExtension
  {
    /// <summary>
    /// Command ids shown for this appearance. This static field hides the parent's field of the
    /// same name, so each class's setupActions reads its own list.
    /// </summary>
    private static uint[] _visibleActionLst = new uint[]
    {
      CmdIDList.ComposerBrand,
      CmdIDList.TDSDEnable,
      CmdIDList.TDSDStopOnEvent,
      CmdIDList.TDSDReset,
      CmdIDList.TDSDRaiseWnd,
      CmdIDList.BreakOnReEntrantCall,
      CmdIDList.SerializeParallelRegions,
      CmdIDList.DataSharingEvents,
      CmdIDList.DataSharingFilters,
      CmdIDList.OpenMPTasks,
      CmdIDList.OpenMPSpawnTree,
      CmdIDList.OpenMPLocks,
      CmdIDList.OpenMPBarriers,
      CmdIDList.OpenMPTeams,
      CmdIDList.OpenMPTaskwaits,
      CmdIDList.SIMDRegisters
    };

    /// <summary>
    /// base.setupActions hides all actions and then shows the parent's list, which is empty. This
    /// override then shows the ids above, so the result is exactly this list.
    /// </summary>
    public override bool setupActions()
    {
      bool rc = base.setupActions();

      showActions( _visibleActionLst, true );
      return rc;
    }
  }
}
