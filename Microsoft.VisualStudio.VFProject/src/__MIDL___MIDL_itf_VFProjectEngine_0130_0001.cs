/*
 * Declares a public enum of three constants, implicitly numbered 0, 1 and 2.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0130_0001
    {
        eANSI,
        eUTF8,
        eUnicode
    }
}
