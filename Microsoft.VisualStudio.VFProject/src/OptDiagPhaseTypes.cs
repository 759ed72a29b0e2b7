/*
 * Optimization diagnostic phases numbered 0 to 6, with odpAll at 7.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum OptDiagPhaseTypes
	{
		odpIPO = 0,
		odpHLO = 1,
		odpHPO = 2,
		odpILO = 3,
		odpECG = 4,
		odpSWP = 5,
		odpPGO = 6,
		odpAll = 7
	}
}
