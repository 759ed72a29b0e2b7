/*
 * Declares a public enum of two constants: eProjectInScc is 0 and ePreDirtyNotification is 1.
 */
namespace Microsoft.VisualStudio.VFProject
{
    public enum __MIDL___MIDL_itf_VFProjectEngine_0139_0001
    {
        eProjectInScc,
        ePreDirtyNotification
    }
}
