/*
 * A details-view list with full-row selection, reorderable columns and double-buffered painting to
 * reduce flicker. It also takes keyboard focus whenever its scroll bars are used.
 */
using System.Windows.Forms;
using VSDebugExtension.Windows.Controls;

namespace VSDebugExtension.Windows.Controls
{
    class CustomListView : ListView
    {
        private const int WM_VSCROLL = 277;
        private const int WM_HSCROLL = 276;

        public CustomListView()
        {
            this.AllowColumnReorder = true;
            this.FullRowSelect = true;
            this.GridLines = false;
            this.View = System.Windows.Forms.View.Details;
            this.LabelEdit = false;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void WndProc(ref Message msg)
        {
            // Win32 WM_VSCROLL and WM_HSCROLL messages arrive when the scroll bars are used;
            // focusing first means the list has focus before scrolling proceeds.
            if (msg.Msg == WM_VSCROLL || msg.Msg == WM_HSCROLL)
            {
                this.Focus();
            }
            base.WndProc(ref msg);
        }
    }
}
