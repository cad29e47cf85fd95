// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which NuGet does not serve: only the types and
// members that Form1 and its designer use, on plain Windows Forms controls. It shows what the code hands it (button
// text and image; header heading, description and image; the header group's headings, panel and arrow button) in a
// plain dark look of its own, and keeps the palette values without drawing them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { SparkleOrange }

    public enum PaletteModeManager { SparkleOrange }

    public enum PaletteButtonSpecStyle { ArrowUp }

    public enum PaletteDrawBorders { All }

    public class KryptonForm : Form
    {
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    #region Palette values
    public class PaletteBack
    {
        public Color Color1 { get; set; }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    public class PaletteContentText
    {
        public Font Font { get; set; }
    }

    public class PaletteContent
    {
        public Color Color1 { get; set; }
        public Font Font { get; set; }
        public PaletteContentText ShortText { get; } = new PaletteContentText();
    }

    public class PaletteState
    {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
        public PaletteState HeaderPrimary { get; internal set; }
    }
    #endregion

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ButtonValues Values { get; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class ButtonValues
    {
        readonly Button owner;

        internal ButtonValues(Button owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }
    }

    public class KryptonTextBox : TextBox
    {
        public bool AlwaysActive { get; set; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public PaletteState StateActive { get; } = new PaletteState();
    }

    public class HeaderValues
    {
        readonly Control owner;
        string heading = "", description = "";
        Image image;

        internal HeaderValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading
        {
            get { return heading; }
            set { heading = value; owner.Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; owner.Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.Invalidate(); }
        }
    }

    // A bar with an image, a heading in the short text font and the description after it.
    public class KryptonHeader : Control
    {
        public KryptonHeader()
        {
            Values = new HeaderValues(this);
            BackColor = Color.FromArgb(45, 45, 48);
            ForeColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public HeaderValues Values { get; }
        public PaletteState StateCommon { get; } = new PaletteState();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float x = 4;
            if (Values.Image != null)
            {
                e.Graphics.DrawImage(Values.Image, x, (Height - Values.Image.Height) / 2f);
                x += Values.Image.Width + 4;
            }
            Font heading = StateCommon.Content.ShortText.Font ?? Font;
            float y = (Height - heading.Height) / 2f;
            using (var brush = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(Values.Heading, heading, brush, x, y);
                x += e.Graphics.MeasureString(Values.Heading, heading).Width;
                e.Graphics.DrawString(Values.Description, Font, brush, x, y + heading.Height - Font.Height);
            }
        }
    }

    // A primary header with the button specs' buttons, a panel for the controls and a secondary header.
    public class KryptonHeaderGroup : Control, ISupportInitialize
    {
        readonly KryptonHeader primary = new KryptonHeader { Dock = DockStyle.Top, Height = 32 };
        readonly KryptonHeader secondary = new KryptonHeader { Dock = DockStyle.Bottom, Height = 22 };
        bool collapsed;

        public KryptonHeaderGroup()
        {
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill };
            StateCommon = new PaletteState { HeaderPrimary = primary.StateCommon };
            Controls.Add(Panel);
            Controls.Add(secondary);
            Controls.Add(primary);
        }

        public KryptonGroupPanel Panel { get; }
        public HeaderValues ValuesPrimary => primary.Values;
        public HeaderValues ValuesSecondary => secondary.Values;
        public PaletteState StateCommon { get; }
        public List<ButtonSpecHeaderGroup> ButtonSpecs { get; } = new List<ButtonSpecHeaderGroup>();

        // Collapsed shows the primary header alone
        public bool Collapsed
        {
            get { return collapsed; }
            set { collapsed = value; Panel.Visible = secondary.Visible = !value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (ButtonSpecHeaderGroup spec in ButtonSpecs)
            {
                var arrow = new Button { Text = "\u25B2", Dock = DockStyle.Right, Width = 28, FlatStyle = FlatStyle.Flat };
                arrow.Click += (sender, e) =>
                {
                    Collapsed = !Collapsed;
                    arrow.Text = Collapsed ? "\u25BC" : "\u25B2";
                    spec.PerformClick();
                };
                primary.Controls.Add(arrow);
            }
        }
    }

    // Dark at the top to light at the bottom, so that the light and the dark texts on it can both be read
    public class KryptonGroupPanel : Panel, ISupportInitialize
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var brush = new LinearGradientBrush(ClientRectangle, Color.FromArgb(40, 40, 40), Color.FromArgb(210, 210, 210), 90F))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ButtonSpecHeaderGroup : Component
    {
        public PaletteButtonSpecStyle Type { get; set; }
        public string UniqueName { get; set; }
        public event EventHandler Click;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
