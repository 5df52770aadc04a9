/*
 * Stand-in for the Bunifu UI controls (namespace Bunifu.Framework.UI), which no package registry
 * serves: just the members the forms set. The thin button draws a rounded outline with its
 * text, in the idle colours at rest and the active colours under the mouse, and raises Click
 * like any control. The grid is a DataGridView whose header colours come from two properties.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    public class BunifuThinButton2 : Control
    {
        private bool active;

        public int ActiveBorderThickness { get; set; }
        public int ActiveCornerRadius { get; set; }
        public Color ActiveFillColor { get; set; }
        public Color ActiveForecolor { get; set; }
        public Color ActiveLineColor { get; set; }
        public int IdleBorderThickness { get; set; }
        public int IdleCornerRadius { get; set; }
        public Color IdleFillColor { get; set; }
        public Color IdleForecolor { get; set; }
        public Color IdleLineColor { get; set; }
        public ContentAlignment TextAlign { get; set; }

        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; this.Invalidate(); }
        }

        public BunifuThinButton2()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.active = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.active = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int thickness = Math.Max(1, this.active ? this.ActiveBorderThickness : this.IdleBorderThickness);
            int radius = Math.Min(this.active ? this.ActiveCornerRadius : this.IdleCornerRadius, Math.Min(this.Width, this.Height) - 1);
            Rectangle rect = new Rectangle(thickness / 2, thickness / 2, this.Width - thickness - 1, this.Height - thickness - 1);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            using (SolidBrush fill = new SolidBrush(this.active ? this.ActiveFillColor : this.IdleFillColor))
            using (Pen line = new Pen(this.active ? this.ActiveLineColor : this.IdleLineColor, thickness))
            {
                if (radius > 0)
                {
                    path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                    path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
                    path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
                    path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
                    path.CloseFigure();
                }
                else
                {
                    path.AddRectangle(rect);
                }
                e.Graphics.FillPath(fill, path);
                e.Graphics.DrawPath(line, path);
            }
            // TextAlign is stored but never read: this stub always centres the text on one line,
            // unlike the Bunifu button, which places the text by TextAlign.
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.active ? this.ActiveForecolor : this.IdleForecolor, flags);
        }
    }

    public class BunifuCustomDataGrid : DataGridView
    {
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public Color HeaderBgColor
        {
            get { return this.ColumnHeadersDefaultCellStyle.BackColor; }
            set { this.ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color HeaderForeColor
        {
            get { return this.ColumnHeadersDefaultCellStyle.ForeColor; }
            set { this.ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }
    }
}
