/*
 * Declares a public enum of five constants, implicitly numbered 0 through 4 in declaration order.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0133_0001
    {
        sffUseExt,
        sffFree,
        sffFixed72,
        sffFixed80,
        sffFixed132
    }
}
