/*
 * Three-state flag values: false is 0, true is -1 and inherit is -2.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum BOOLEnum
	{
		BOOL_FALSE = 0,
		BOOL_TRUE = -1,
		BOOL_INHERIT = -2
	}
}
