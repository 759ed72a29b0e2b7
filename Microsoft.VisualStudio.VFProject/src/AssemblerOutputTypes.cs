/*
 * Listing modes for assembler output, numbered from 0 to 4.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum AssemblerOutputTypes
	{
		aoNoListing = 0,
		aoAssemblyOnly = 1,
		aoMachineCode = 2,
		aoSourceCode = 3,
		aoMachineAndSourceCode = 4
	}
}
