/*
 * Choices of fixed-form line length, stored as the values 0, 1 and 2.
 */
namespace Microsoft.VisualStudio.VFProject
{
	public enum FixedFormLineLengthOption
	{
		fixedLength72 = 0,
		fixedLength80 = 1,
		fixedLength132 = 2
	}
}
