// Stand-in for XPExplorerBar's TaskPane, written for this program: a scrolling panel that stacks
// its Expandos top to bottom with a 12-pixel margin, each as wide as the pane. The appearance
// settings the designer sets are kept, not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XPExplorerBar
{
    public class TaskPane : ScrollableControl, ISupportInitialize
    {
        const int Gap = 12;

        public TaskPane()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(214, 223, 247);
        }

        public TaskPaneSettings CustomSettings { get; } = new TaskPaneSettings();

        /// <summary>The Expandos, in stacking order.</summary>
        public ControlCollection Expandos => Controls;

        public void BeginInit() => SuspendLayout();

        public void EndInit() => ResumeLayout(true);

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = AutoScrollPosition.Y + Gap;
            int width = ClientSize.Width - 2 * Gap;
            foreach (Control c in Controls)
            {
                // Before the pane is shown every child reports Visible false: lay them all out then.
                if (!c.Visible && Visible) continue;
                c.SetBounds(Gap + AutoScrollPosition.X, y, width, c.Height);
                y += c.Height + Gap;
            }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }
    }

    /// <summary>The pane's appearance settings (kept only).</summary>
    public class TaskPaneSettings
    {
        public LinearGradientMode GradientDirection { get; set; }
        public Image Watermark { get; set; }
        public ContentAlignment WatermarkAlignment { get; set; }
        public Image BackImage { get; set; }
    }
}
