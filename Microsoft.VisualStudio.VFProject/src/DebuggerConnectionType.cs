/*
 * Debugger connection kinds; only DbgLocal is set explicitly, and the rest count up from it.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum DebuggerConnectionType
	{
		DbgLocal = 0,
		DbgRemoteViaDCOM,
		DbgRemoteViaTCPIP,
		DbgRemoteViaPipe
	}
}
