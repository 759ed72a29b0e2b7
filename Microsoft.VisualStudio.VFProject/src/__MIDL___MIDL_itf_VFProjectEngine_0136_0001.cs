/*
 * Declares three public enum constants numbered 0 to 2, so reordering them changes their values.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0136_0001
    {
        useMfcStdWin,
        useMfcStatic,
        useMfcDynamic
    }
}
