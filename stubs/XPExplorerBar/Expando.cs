// Stand-in for XPExplorerBar's Expando, written for this program: a titled panel whose Items are
// its own child controls. With AutoLayout it stacks them under the title and fits its height to
// them; otherwise they stay where the designer put them. When CanCollapse, a click on the title
// collapses it to the title (or expands it back to ExpandedHeight) and raises StateChanged.
// Of the appearance settings it uses only the title and back colours; the rest are kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    public class Expando : Control, ISupportInitialize
    {
        const int Margin12 = 12, Spacing = 4;

        public Expando()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public HeaderSettings CustomHeaderSettings { get; } = new HeaderSettings();
        public ExpandoSettings CustomSettings { get; } = new ExpandoSettings();

        /// <summary>The controls shown in the group (its own child controls, so their Parent is this Expando).</summary>
        public ControlCollection Items => Controls;

        public bool Animate { get; set; }
        public bool CanCollapse { get; set; }
        public bool SpecialGroup { get; set; }
        public int ExpandedHeight { get; set; }
        public Image TitleImage { get; set; }
        public bool Collapsed { get; private set; }

        bool autoLayout;
        public bool AutoLayout
        {
            get => autoLayout;
            set { autoLayout = value; PerformLayout(); }
        }

        public event ExpandoEventHandler StateChanged;

        public void BeginInit() => SuspendLayout();

        public void EndInit() => ResumeLayout(true);

        int HeaderHeight => Math.Max(25, Font.Height + 10);

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (!autoLayout || Collapsed) return;
            int y = HeaderHeight + Spacing;
            foreach (Control c in Controls)
            {
                if (!c.Visible && Visible) continue;
                c.SetBounds(Margin12, y, Width - 2 * Margin12, c.Height);
                y += c.Height + Spacing;
            }
            ExpandedHeight = y + Margin12;
            if (Height != ExpandedHeight) Height = ExpandedHeight;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!CanCollapse || e.Y >= HeaderHeight) return;
            if (!Collapsed) ExpandedHeight = Height;
            Collapsed = !Collapsed;
            Height = Collapsed ? HeaderHeight : ExpandedHeight;
            StateChanged?.Invoke(this, new ExpandoEventArgs(this));
        }

        /// <summary>The body colour of the settings, so the items show on it.</summary>
        public override Color BackColor
        {
            get
            {
                Color body = SpecialGroup ? CustomSettings.SpecialBackColor : CustomSettings.NormalBackColor;
                return body.IsEmpty ? base.BackColor : body;
            }
            set => base.BackColor = value;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            HeaderSettings h = CustomHeaderSettings;
            Color back = SpecialGroup ? h.SpecialGradientEndColor : h.NormalGradientEndColor;
            Color fore = SpecialGroup ? h.SpecialTitleColor : h.NormalTitleColor;
            var title = new Rectangle(0, 0, Width, HeaderHeight);
            using (var b = new SolidBrush(back.IsEmpty ? SystemColors.ActiveCaption : back))
                e.Graphics.FillRectangle(b, title);
            bool rtl = RightToLeft == RightToLeft.Yes;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            var text = Rectangle.Inflate(title, -8, 0);
            if (CanCollapse)
            {
                var glyph = rtl ? new Rectangle(text.Left, 0, 16, title.Height) : new Rectangle(text.Right - 16, 0, 16, title.Height);
                TextRenderer.DrawText(e.Graphics, Collapsed ? "+" : "-", Font, glyph, fore.IsEmpty ? SystemColors.ActiveCaptionText : fore);
                text.Width -= 20;
                if (rtl) text.X += 20;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, text, fore.IsEmpty ? SystemColors.ActiveCaptionText : fore, flags);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    /// <summary>The group's body colours.</summary>
    public class ExpandoSettings
    {
        public Color NormalBackColor { get; set; }
        public Color SpecialBackColor { get; set; }
    }

    /// <summary>The group's title settings: the end colours and title colours are used, the rest kept.</summary>
    public class HeaderSettings
    {
        public Color NormalGradientStartColor { get; set; }
        public Color NormalGradientEndColor { get; set; }
        public Color NormalTitleColor { get; set; }
        public Color SpecialGradientStartColor { get; set; }
        public Color SpecialGradientEndColor { get; set; }
        public Color SpecialTitleColor { get; set; }
        public bool TitleGradient { get; set; }
        public float GradientOffset { get; set; }
        public int TitleRadius { get; set; }
        public Border NormalBorder { get; set; }
    }

    /// <summary>Border widths of a title (kept only).</summary>
    public class Border
    {
        readonly int left, top, right, bottom;

        public Border(int left, int top, int right, int bottom)
        {
            this.left = left; this.top = top; this.right = right; this.bottom = bottom;
        }
    }

    public delegate void ExpandoEventHandler(object sender, ExpandoEventArgs e);

    public class ExpandoEventArgs : EventArgs
    {
        public ExpandoEventArgs(Expando expando) { Expando = expando; }

        public Expando Expando { get; }
        public bool Collapsed => Expando.Collapsed;
    }
}
