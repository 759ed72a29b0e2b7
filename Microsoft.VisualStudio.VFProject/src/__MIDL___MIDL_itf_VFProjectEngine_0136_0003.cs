/*
 * Declares three public enum constants numbered 0 to 2, so charSetNotSet is the default.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0136_0003
    {
        charSetNotSet,
        charSetUnicode,
        charSetMBCS
    }
}
