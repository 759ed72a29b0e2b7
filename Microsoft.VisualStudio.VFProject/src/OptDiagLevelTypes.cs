/*
 * Optimization diagnostic levels, from 0 (disabled) up to 3 (maximum).
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum OptDiagLevelTypes
	{
		odlDisable = 0,
		odlMinimum = 1,
		odlMedium = 2,
		odlMaximum = 3
	}
}
