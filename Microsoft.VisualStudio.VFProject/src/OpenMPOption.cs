/*
 * OpenMP handling modes: disabled, parallel code or sequential code.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum OpenMPOption
	{
		OpenMPDisabled = 0,
		OpenMPParallelCode = 1,
		OpenMPSequentialCode = 2
	}
}
