/*
 * Declares three public enum constants numbered 0 to 2; useATLNotSet, being 0, is the default
 * value.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0136_0002
    {
        useATLNotSet,
        useATLStatic,
        useATLDynamic
    }
}
