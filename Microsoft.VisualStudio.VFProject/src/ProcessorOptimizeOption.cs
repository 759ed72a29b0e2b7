/*
 * Processor optimization targets: the values run 0 to 3, then jump to 101 and 102.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum ProcessorOptimizeOption
	{
		procOptimizeBlended = 0,
		procOptimizePentium = 1,
		procOptimizePentiumProThruIII = 2,
		procOptimizePentium4 = 3,
		procOptimizeItanium = 101,
		procOptimizeItanium2 = 102
	}
}
