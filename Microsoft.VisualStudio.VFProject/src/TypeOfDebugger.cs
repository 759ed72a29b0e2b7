/*
 * Debugger kinds, from native only (0) up to DbgAuto (3).
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum TypeOfDebugger
	{
		DbgNativeOnly = 0,
		DbgManagedOnly,
		DbgMixed,
		DbgAuto = 3
	}
}
