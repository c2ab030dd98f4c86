// Stand-in for the Infragistics controls the Viewer uses (a commercial suite that no registry serves).
// Each control is the Windows Forms control it stands for, with only the members the Viewer's forms use.
// Buttons and labels draw their own text, so that Mono does not leave out a line taller than the control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Infragistics.Win
{
	public class Appearance
	{
		public object Image;
	}

	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}

	public enum UIElementBorderStyle
	{
		Default,
		Dotted
	}
}

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Text, Font, Focused, Enabled ? PushButtonState.Normal : PushButtonState.Disabled);
		}
	}

	public class UltraLabel : Label
	{
		private UIElementBorderStyle borderStyleOuter;

		public UIElementBorderStyle BorderStyleOuter
		{
			get { return borderStyleOuter; }
			set
			{
				borderStyleOuter = value;
				BorderStyle = (value == UIElementBorderStyle.Dotted) ? BorderStyle.FixedSingle : BorderStyle.None;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
		}
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public event EventHandler ValueChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class UltraCheckEditor : CheckBox
	{
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public class UltraProgressBar : ProgressBar
	{
	}
}

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusBar : StatusBar
	{
		public UltraStatusBar()
		{
			ShowPanels = true;
		}
	}

	public class UltraStatusPanel : StatusBarPanel
	{
		public DefaultableBoolean WrapText;
	}
}
