/*
 * Project output kinds; the values run 0, 1 and 2, then typeStaticLibrary takes 4.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum ProjectTypes
	{
		typeUnknown,
		typeApplication,
		typeDynamicLibrary,
		typeStaticLibrary = 4
	}
}
