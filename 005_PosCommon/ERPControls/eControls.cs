/*
 * Thin WinForms subclasses for the entry forms, several adding no members of their own. eComboBox
 * keeps its border colour, border style and watermark text in fields that the class itself never
 * draws with. ePanelOnlyCaption reserves a fixed strip at its top and paints a bold caption on the
 * left and help text on the right there, repainting when either text changes or the panel is
 * resized.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ERPControls
{
    #region Plain controls (no members of their own)
    public class eLabel : Label { }

    public class eNormalPanel : Panel { }

    public class eDateTimePicker : DateTimePicker { }

    public class eCheckBox : CheckBox { }

    public class eTab : TabControl { }

    public class eTreeView : TreeView { }
    #endregion

    #region eComboBox
    /// <summary>BorderColor, BorderStyle and WatermarkText are stored only.</summary>
    public class eComboBox : ComboBox
    {
        Color _borderColor = Color.Black;
        ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        string _watermarkText;

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public ButtonBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; }
        }

        public string WatermarkText
        {
            get { return _watermarkText; }
            set { _watermarkText = value; }
        }
    }
    #endregion

    #region ePanelOnlyCaption
    /// <summary>Panel with its Caption (and HelpText on the right) drawn in a strip at the top.</summary>
    public class ePanelOnlyCaption : Panel
    {
        /// <summary>
        /// Used both for the top padding and for the painted strip, so the two stay the same height
        /// when this changes.
        /// </summary>
        const int CaptionHeight = 22;
        string _caption;
        string _helpText;

        public ePanelOnlyCaption()
        {
            // Top padding equal to the strip keeps docked children below the caption instead of
            // over it.
            this.Padding = new Padding(0, CaptionHeight, 0, 0);
            this.DoubleBuffered = true;
            // Needed because the help text is right-aligned and must move when the width changes.
            this.ResizeRedraw = true;
        }

        public string Caption
        {
            get { return _caption; }
            // Invalidate queues a repaint so the new text shows without waiting for some other
            // redraw.
            set { _caption = value; Invalidate(); }
        }

        public string HelpText
        {
            get { return _helpText; }
            set { _helpText = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle strip = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            using (SolidBrush back = new SolidBrush(Color.FromArgb(235, 235, 235)))
                e.Graphics.FillRectangle(back, strip);
            // A null caption or help text is drawn as empty. The bold font is derived from the
            // panel's current Font and disposed after each paint.
            using (Font bold = new Font(this.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, _caption ?? "", bold, strip, Color.FromArgb(50, 50, 50),
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            // Drawn in the same full-width strip as the caption, so a long caption and long help
            // text can overlap.
            TextRenderer.DrawText(e.Graphics, _helpText ?? "", this.Font, strip, Color.FromArgb(102, 102, 102),
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
    #endregion
}
