// Stand-in for the Infragistics toolbars (see Controls.cs): a manager that holds the tools and toolbars,
// and dock areas that show a button for each tool of the visible toolbars docked at their position.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	// numbered as System.Windows.Forms.DockStyle
	public enum DockedPosition
	{
		Top = 1,
		Bottom = 2,
		Left = 3,
		Right = 4
	}

	public enum ToolDisplayStyle
	{
		Default,
		ImageOnlyOnToolbars
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		private ToolBase tool;

		public ToolClickEventArgs(ToolBase tool)
		{
			this.tool = tool;
		}

		public ToolBase Tool
		{
			get { return tool; }
		}
	}

	public class ToolAppearances
	{
		public Appearance Appearance;
	}

	public class SharedProps
	{
		private ToolBase tool;
		private string caption;
		public ToolDisplayStyle DisplayStyle;
		public ToolAppearances AppearancesSmall = new ToolAppearances();

		internal SharedProps(ToolBase tool)
		{
			this.tool = tool;
		}

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				if (tool.manager != null)
					tool.manager.OnChanged();
			}
		}
	}

	public abstract class ToolBase
	{
		public string Key;
		public SharedProps SharedProps;
		internal UltraToolbarsManager manager;

		protected ToolBase(string key)
		{
			Key = key;
			SharedProps = new SharedProps(this);
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}
	}

	public class StateButtonTool : ToolBase
	{
		/// <summary>
		/// optionSetKey is ignored and the tool keeps no checked state, so it acts as a plain
		/// button here, unlike Infragistics, where a StateButtonTool has a Checked state and the
		/// option set key groups it with others.
		/// </summary>
		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
		}
	}

	public class ToolsCollection : CollectionBase
	{
		private UltraToolbarsManager manager;

		internal ToolsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public ToolBase this[string key]
		{
			get
			{
				foreach (ToolBase tool in InnerList)
					if (tool.Key == key)
						return tool;
				return null;
			}
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
			{
				tool.manager = manager;
				InnerList.Add(tool);
			}
		}
	}

	public class UltraToolbar
	{
		public string Key;
		public string Text;
		public int DockedColumn;
		public int DockedRow;
		public DockedPosition DockedPosition;
		public ToolsCollection Tools = new ToolsCollection(null);
		internal UltraToolbarsManager manager;
		private bool visible = true;

		public UltraToolbar(string key)
		{
			Key = key;
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (manager != null)
					manager.OnChanged();
			}
		}
	}

	public class ToolbarsCollection : CollectionBase
	{
		private UltraToolbarsManager manager;

		internal ToolbarsCollection(UltraToolbarsManager manager)
		{
			this.manager = manager;
		}

		public UltraToolbar this[string key]
		{
			get
			{
				foreach (UltraToolbar toolbar in InnerList)
					if (toolbar.Key == key)
						return toolbar;
				return null;
			}
		}

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar toolbar in toolbars)
			{
				toolbar.manager = manager;
				InnerList.Add(toolbar);
			}
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		public int DesignerFlags;
		public Control DockWithinContainer;
		public bool LockToolbars;
		public bool ShowToolTips;
		public ToolbarsCollection Toolbars;
		public ToolsCollection Tools;
		public event ToolClickEventHandler ToolClick;
		internal event EventHandler Changed;

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
			Toolbars = new ToolbarsCollection(this);
			Tools = new ToolsCollection(this);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		internal void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		internal void OnToolClick(ToolBase tool)
		{
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(tool));
		}
	}

	public class UltraToolbarsDockArea : ToolStrip
	{
		private DockedPosition dockedPosition;
		private UltraToolbarsManager toolbarsManager;

		public UltraToolbarsDockArea()
		{
			GripStyle = ToolStripGripStyle.Hidden;
		}

		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set
			{
				dockedPosition = value;
				Dock = (DockStyle)value;
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return toolbarsManager; }
			set
			{
				toolbarsManager = value;
				ShowItemToolTips = toolbarsManager.ShowToolTips;
				toolbarsManager.Changed += new EventHandler(toolbarsManager_Changed);
				ShowTools();
			}
		}

		private void toolbarsManager_Changed(object sender, System.EventArgs e)
		{
			ShowTools();
		}

		private void ShowTools()
		{
			Items.Clear();
			foreach (UltraToolbar toolbar in toolbarsManager.Toolbars)
			{
				if (!toolbar.Visible || toolbar.DockedPosition != dockedPosition)
					continue;
				foreach (ToolBase tool in toolbar.Tools)
				{
					SharedProps sharedProps = toolbarsManager.Tools[tool.Key].SharedProps;
					ToolStripButton button = new ToolStripButton(sharedProps.Caption);
					button.Name = tool.Key;
					button.Tag = tool;
					if (sharedProps.AppearancesSmall.Appearance != null)
						button.Image = sharedProps.AppearancesSmall.Appearance.Image as Image;
					if (button.Image != null && sharedProps.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars)
						button.DisplayStyle = ToolStripItemDisplayStyle.Image;
					button.Click += new EventHandler(button_Click);
					Items.Add(button);
				}
			}
			Visible = Items.Count > 0;
		}

		private void button_Click(object sender, System.EventArgs e)
		{
			toolbarsManager.OnToolClick((ToolBase)((ToolStripItem)sender).Tag);
		}
	}
}
