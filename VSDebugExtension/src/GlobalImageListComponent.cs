using System.ComponentModel;
using System.Windows.Forms;

namespace VSDebugExtension
{
    /// <summary>
    /// The image list that menus, lists and trees share. No images ship with the project, so it
    /// holds none.
    /// </summary>
    class GlobalImageListComponent : Component
    {
        public ImageList m_imageList = new ImageList();
    }
}
