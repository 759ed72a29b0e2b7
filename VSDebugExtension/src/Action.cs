/*
 * Holds the settings of one menu command (id, key, label, tooltip, icon, and the visible, enabled
 * and checked flags). Once create has been called, it also copies later flag changes onto the
 * MenuCommand it registered. Before create, the setters only change the stored fields. create
 * copies the current flags into a new MenuCommand under the extension's command set GUID and adds
 * it to the service. Subclasses override run, which is the command's click handler, and clone,
 * which copies the settings through the copy constructor.
 */
using System;
using System.ComponentModel.Design;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell;

namespace VSDebugExtension
{
  public class Action : IAction
  {
    private int _cmdId = 0;
    private string _cmdKey = null;
    private string _displayText = null;
    private string _tooltipText = null;
    private uint _iconId = 0;
    private bool _visible = false;
    private bool _enabled = false;
    private bool _checked = false;

    /// <summary>
    /// Null until create succeeds; the setters test it, so they work both before and after
    /// registration.
    /// </summary>
    protected MenuCommand _menuCmd = null;

    /// <summary>
    /// Short form: the command starts visible, disabled and unchecked.
    /// </summary>
    public Action( int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId )
      : this( cmdId, cmdKey, displayText, tooltipText, iconId, true, false, false )
    {
    }

    public Action( int cmdId, string cmdKey, string displayText, string tooltipText, uint iconId, bool visible, bool enabled, bool check )
    {
      _cmdId = cmdId;
      _cmdKey = cmdKey;
      _displayText = displayText;
      _tooltipText = tooltipText;
      _iconId = iconId;
      _visible = visible;
      _enabled = enabled;
      _checked = check;
    }

    /// <summary>
    /// Copies only the settings, not _menuCmd, so the copy's setters reach no menu until create is
    /// called on the copy itself.
    /// </summary>
    public Action( Action action )
    {
      _cmdId = action._cmdId;
      _cmdKey = action._cmdKey;
      _displayText = action._displayText;
      _tooltipText = action._tooltipText;
      _iconId = action._iconId;
      _visible = action._visible;
      _enabled = action._enabled;
      _checked = action._checked;
    }

    public virtual IAction clone()
    {
      return new Action( this );
    }

    public int getCmdId()
    {
      return _cmdId;
    }

    public string getCmdKey()
    {
      return _cmdKey;
    }

    public string getDisplayText()
    {
      return _displayText;
    }

    public string getTooltipText()
    {
      return _tooltipText;
    }

    public uint getIconId()
    {
      return _iconId;
    }

    public bool getVisible()
    {
      return _visible;
    }

    public void setVisible( bool show )
    {
      _visible = show;

      // set menu if exist
      if( null != _menuCmd )
      {
        _menuCmd.Visible = _visible;
      }
    }

    public bool getEnabled()
    {
      return _enabled;
    }

    public void setEnabled( bool enable )
    {
      _enabled = enable;

      // set menu if exist
      if( null != _menuCmd )
      {
        _menuCmd.Enabled = _enabled;
      }
    }

    public bool getChecked()
    {
      return _checked;
    }

    public void setChecked( bool set )
    {
      _checked = set;

      // set menu if exist
      if( null != _menuCmd )
      {
        _menuCmd.Checked = _checked;
      }
    }

    /// <summary>
    /// Returns false and registers nothing when mcs is null. Otherwise the integer id is paired
    /// with the command set GUID, run is wired as the handler, and true is returned only after the
    /// command has been added and kept in _menuCmd.
    /// </summary>
    public bool create(OleMenuCommandService mcs)
    {
      bool rc = false;
      if (null != mcs)
      {
        CommandID cmdId = new CommandID( GuidList.guidVSDebugExtensionCmdSet, _cmdId );
        if( null != cmdId )
        {
          MenuCommand cmd = new MenuCommand( run, cmdId );
          if( null != cmd )
          {
            cmd.Visible = _visible;
            cmd.Enabled = _enabled;
            cmd.Checked = _checked;
            mcs.AddCommand( cmd );
            _menuCmd = cmd;
            rc = true;
          }
        }
      }
      return rc;
    }

    /// <summary>
    /// Empty default handler that create passes to the MenuCommand. Virtual dispatch means a
    /// subclass override is what runs on a click.
    /// </summary>
    public virtual void run( object sender, EventArgs e )
    {
    }
  }
}
