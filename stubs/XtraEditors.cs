// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): panel, splitter, label and memo on the
// matching plain WinForms controls. Written from the project's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            this.Appearance = new AppearanceObject();
            this.BorderStyle = BorderStyles.Default;
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return this.borderStyle; }
            set
            {
                this.borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public override Color BackColor
        {
            get { return this.Appearance.Options.UseBackColor ? this.Appearance.BackColor : base.BackColor; }
            set { base.BackColor = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>With AutoSizeMode Vertical the text wraps at the width and the height follows it.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return this.autoSizeMode; }
            set
            {
                this.autoSizeMode = value;
                this.FitHeight();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.FitHeight();
        }

        private void FitHeight()
        {
            if (this.autoSizeMode != LabelAutoSizeMode.Vertical)
            {
                return;
            }

            int height = TextRenderer.MeasureText(this.Text, this.Font, new Size(this.Width, int.MaxValue),
                TextFormatFlags.WordBreak).Height + this.Padding.Vertical;
            if (height != this.Height)
            {
                this.Height = height;
            }
        }
    }

    public class RepositoryItemMemoEdit : ISupportInitialize
    {
        private readonly TextBox owner;

        internal RepositoryItemMemoEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public bool ReadOnly
        {
            get { return this.owner.ReadOnly; }
            set { this.owner.ReadOnly = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// MemoEdit derives from TextBox in this stub, whereas DevExpress's MemoEdit derives from
    /// TextEdit, so TextBox members such as Multiline and ScrollBars are reachable here, and its
    /// Properties offer only ReadOnly.
    /// </summary>
    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Vertical;
            this.Properties = new RepositoryItemMemoEdit(this);
        }

        public RepositoryItemMemoEdit Properties { get; private set; }
    }
}
