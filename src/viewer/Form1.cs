/*
 * Main viewer window. It builds the toolbar and status bar, loads localized texts and icons from
 * visual.cfg, and reads and writes window geometry and particle counts in viewer.cfg under
 * APPDATA\ShowDirector. Dragging with the mouse rotates the camera (left button) or pans it (right
 * button) through Module1 calls on engine, and the wheel moves it along its depth axis. Commands
 * from another process arrive as WM_COPYDATA messages; they are decoded into commandToExecute and
 * paramToCommand and stored, not acted on here. KeyboardControl objects hold each key's press
 * state, which UpdateKeyboardControl updates on every call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO;
using Microsoft.Win32;
using VSDComponents;
using VSDSupport;
using MiveBex_Fireworks;
using Infragistics.Win.UltraWinToolbars;

namespace Viewer
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>

	public partial class Form1 : System.Windows.Forms.Form
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer1;
		private Localization.SDLocalization.IconSet iconSet;
		private Localization.SDLocalization.MsgTexts messages;
		private unsafe void* showPlayer;
		private unsafe void* keyboard;
		/// <summary>
		/// 0 means no drag, 1 means left-button rotate, 2 means right-button pan; set on mouse down
		/// and read on mouse move.
		/// </summary>
		private int toolActive;
		private int mouseSensitivity;
		private int oldX;
		private int oldY;
		private bool mouseActive;
		private unsafe Project* projectInfo;
		private KeyboardControl upControl;
		private KeyboardControl downControl;
		private KeyboardControl leftControl;
		private KeyboardControl rightControl;
		private KeyboardControl pageUpControl;
		private KeyboardControl pageDownControl;
		private int pauseTime;
		private int stereoPictureWidth;
		private int stereoPictureHeight;
		private int pathInMeters;
		private int positionDotSize;
		private int particleFade;
		private bool renderingEnabled;
		/// <summary>
		/// Low byte of the last WM_COPYDATA value; paramToCommand holds that message's frame number
		/// converted to milliseconds.
		/// </summary>
		private int commandToExecute;
		private int paramToCommand;
		private int timeForKey;
		private unsafe void* sentinelKey;
		#region Controls
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		#endregion Controls

		private int activatedVersion;
		private ViewerConfigFile oldCfgFile;

		private StereoForm stereoForm;
		private bool stereoForm_enableStereo;
		private bool stereoForm_manualSettings;
		private int stereoForm_eyeDistance;
		private int stereoForm_eyeFire;
		private int stereoForm_projectionPlaneDistance;
		private bool stereoForm_showProjectionPlane;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem showHideToolbar_menuItem;
		private System.Windows.Forms.MenuItem showHideStatusbar_menuItem;
		private bool stereoForm_showEyeFire;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//

			bool isCreated = false;

			// If either initializer throws, isCreated stays false, so the finally block disposes
			// the half-built form before the exception propagates.
			try
			{
				InitializeComponent();
				InitializeLocalization();

				toolActive = 0;

				isCreated = true;
			}
			finally
			{
				if( ! isCreated )
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// With shift, pressed is true only on the first call of a press, and later calls while the
		/// key is held report false. delay counts down once per call. A new press while delay is
		/// above zero raises strength; otherwise strength restarts at 1. Example: press, release,
		/// press again within 20 calls gives strength 2. Without shift, pressed follows the key
		/// directly with strength 1 and no delay.
		/// </summary>
		private void UpdateKeyboardControl(KeyboardControl keyboardControl, bool shift, bool pressed)
		{
			if (shift)
			{
				if (pressed)
				{
					if (keyboardControl.lastPressed)
					{
						keyboardControl.pressed = false;
						if (keyboardControl.delay > 0)
							keyboardControl.delay = keyboardControl.delay - 1;
					}
					else
					{
						keyboardControl.pressed = true;
						keyboardControl.lastPressed = true;
						if (keyboardControl.delay > 0)
							keyboardControl.strength = keyboardControl.strength + 1;
						else
							keyboardControl.strength = 1;
						// Each fresh press opens a window of 20 calls in which another press
						// counts as a repeat.
						keyboardControl.delay = 20;
					}
				}
				else
				{
					keyboardControl.pressed = false;
					keyboardControl.lastPressed = false;
					if (keyboardControl.delay > 0)
						keyboardControl.delay = keyboardControl.delay - 1;
				}
			}
			else
			{
				keyboardControl.pressed = pressed;
				keyboardControl.strength = 1;
				keyboardControl.delay = 0;
			}
		}

		/// <summary> 
		/// Initialize the localization and icon sets from the language and skin
		/// specified in the VISUAL.CFG file.
		/// </summary>
		private void InitializeLocalization()
		{
			String visualCfgDir;
			VisualConfigFile visualCfg;

			visualCfg = new VisualConfigFile();
			// The language comes from the shared visual.cfg, not from viewer.cfg.
			visualCfgDir = System.Environment.GetEnvironmentVariable("APPDATA") + "\\ShowDirector";
			visualCfg.Load(visualCfgDir + "\\visual.cfg");

			// Icons
			iconSet = new Localization.SDLocalization.IconSet();
			iconSet.CurrentIconSet = "Viewer";

			// Message texts
			messages = new Localization.SDLocalization.MsgTexts();
			messages.messageFileName = "ViewerMessages";
			messages.language(visualCfg.GetValue("language"));
		}

		#region SavingConfigFile
		/// <summary>
		/// This function loads the "viewer.cfg" config file and initializes
		/// the standard viewer config file structure.
		/// </summary>
		private ViewerConfigFile LoadConfigFile()
		{
			String cfgDir;
			String cfgPath;
			ViewerConfigFile cfgFile;

			cfgFile = new ViewerConfigFile();
			cfgDir = Environment.GetEnvironmentVariable("APPDATA") + "\\ShowDirector";
			cfgPath = cfgDir + "\\viewer.cfg";

			// When the file exists, each value goes through Convert.ToInt32, so a non-numeric
			// entry throws FormatException and ends the load.
			if (File.Exists(cfgPath))
			{
				VisualConfigFile visualCfg;
				String windowPosX;
				String windowPosY;
				String windowSizeX;
				String windowSizeY;
				String headParticles;
				String tailParticles;

				visualCfg = new VisualConfigFile();
				visualCfg.Load(cfgPath);
				windowPosX = visualCfg.GetValue("window_pos_x");
				windowPosY = visualCfg.GetValue("window_pos_y");
				windowSizeX = visualCfg.GetValue("window_size_x");
				windowSizeY = visualCfg.GetValue("window_size_y");
				headParticles = visualCfg.GetValue("head_particles");
				tailParticles = visualCfg.GetValue("tail_particles");

				cfgFile.windowPosX = Convert.ToInt32(windowPosX);
				cfgFile.windowPosY = Convert.ToInt32(windowPosY);
				cfgFile.windowSizeX = Convert.ToInt32(windowSizeX);
				cfgFile.windowSizeY = Convert.ToInt32(windowSizeY);
				cfgFile.headParticleCount = Convert.ToInt32(headParticles);
				cfgFile.tailParticleCount = Convert.ToInt32(tailParticles);
			}
			else
			{
				// With no file, the current form geometry is used, with 32768 head and 131072 tail
				// particles.
				cfgFile.windowPosX = this.Location.X;
				cfgFile.windowPosY = this.Location.Y;
				cfgFile.windowSizeX = this.Size.Width;
				cfgFile.windowSizeY = this.Size.Height;
				cfgFile.headParticleCount = 32 * 1024;
				cfgFile.tailParticleCount = 128 * 1024;
			}

			return cfgFile;
		}

		/// <summary>
		/// This function saves the standard viewer config file structure back to the disk
		/// in the standard "viewer.cfg" file.
		/// </summary>
		private void SaveConfigFile(ViewerConfigFile cfgFile)
		{
			String cfgDir;
			String cfgPath;
			VisualConfigFile visualCfg;

			cfgDir = Environment.GetEnvironmentVariable("APPDATA") + "\\ShowDirector";
			cfgPath = cfgDir + "\\viewer.cfg";

			// A fresh object receives exactly the six keys that LoadConfigFile reads back.
			visualCfg = new VisualConfigFile();
			visualCfg.SetValue("window_pos_x", Convert.ToString(cfgFile.windowPosX));
			visualCfg.SetValue("window_pos_y", Convert.ToString(cfgFile.windowPosY));
			visualCfg.SetValue("window_size_x", Convert.ToString(cfgFile.windowSizeX));
			visualCfg.SetValue("window_size_y", Convert.ToString(cfgFile.windowSizeY));
			visualCfg.SetValue("head_particles", Convert.ToString(cfgFile.headParticleCount));
			visualCfg.SetValue("tail_particles", Convert.ToString(cfgFile.tailParticleCount));
			visualCfg.Save(cfgPath);
		}
		#endregion SavingConfigFile

		[System.Security.Permissions.SecurityPermission(
			System.Security.Permissions.SecurityAction.Demand,
			Flags=System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		protected override unsafe void WndProc(ref Message m)
		{
			// Win32 message number 0x004A.
			const int WM_COPYDATA = 74;

		    if (m.Msg == WM_COPYDATA)
			{
				UInt32 intValue;
		        int frame;

				// LParam points to a COPYDATASTRUCT; reading an int at its start takes the low 32
				// bits of its dwData field, the sender's packed value.
				intValue = (UInt32)(*((int*)m.LParam.ToPointer()));
				// The upper 24 bits hold a frame number and the low 8 bits hold the command code.
				frame = (int)(intValue >> 8);
				commandToExecute = (int)(intValue & 0xFF);
				// Converts frames to milliseconds at 30 frames per second. Example: frame 95 gives
				// 95%30=5, then 5*1000/30=166, plus 95/30*1000=3000, for 3166.
				paramToCommand = frame % 30 * 1000 / 30 + frame / 30 * 1000;
			}
			// Every message, WM_COPYDATA included, still reaches the base handler.
			base.WndProc(ref m);
		}

		#region InitializeComponent
		/// <summary>
		/// The timer ticks every 40 ms. KeyPreview lets the form see keys before its child
		/// controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar _Form1_Toolbars_0_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Toolbar");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowPositions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBurstRise");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetCamera");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Snapshot");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSkyAndTerrain");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowPositions");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBurstRise");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetCamera");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RotateCamera");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ZoomCamera");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Snapshot");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowSkyTerrain", "");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSkyAndTerrain");
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.showHideToolbar_menuItem = new System.Windows.Forms.MenuItem();
			this.showHideStatusbar_menuItem = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.LockToolbars = true;
			this.ultraToolbarsManager1.ShowToolTips = false;
			_Form1_Toolbars_0_Toolbar.DockedColumn = 0;
			_Form1_Toolbars_0_Toolbar.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_Form1_Toolbars_0_Toolbar.DockedRow = 0;
			_Form1_Toolbars_0_Toolbar.Text = "UltraToolbar1";
			_Form1_Toolbars_0_Toolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										  buttonTool1,
																										  buttonTool2,
																										  buttonTool3,
																										  buttonTool4,
																										  buttonTool5,
																										  buttonTool6});
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
																												  _Form1_Toolbars_0_Toolbar});
			buttonTool7.SharedProps.Caption = "ShowPositions";
			buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool8.SharedProps.Caption = "ShowBurstRise";
			buttonTool8.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool9.SharedProps.Caption = "ResetCamera";
			buttonTool9.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool10.SharedProps.Caption = "RotateCamera";
			buttonTool10.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool11.SharedProps.Caption = "ZoomCamera";
			buttonTool11.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool12.SharedProps.Caption = "Options";
			buttonTool12.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			buttonTool13.SharedProps.Caption = "Snapshot";
			buttonTool13.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			appearance1.Image = VSDComponents.MyResourceManager.GetResourceObject(resources, "appearance1.Image");
			stateButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance1;
			stateButtonTool1.SharedProps.Caption = "ShowSkyTerrain";
			buttonTool14.SharedProps.Caption = "ShowSkyAndTerrain";
			buttonTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
																										   buttonTool7,
																										   buttonTool8,
																										   buttonTool9,
																										   buttonTool10,
																										   buttonTool11,
																										   buttonTool12,
																										   buttonTool13,
																										   stateButtonTool1,
																										   buttonTool14});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _Form1_Toolbars_Dock_Area_Left
			// 
			this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
			this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 351);
			this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Right
			// 
			this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(744, 0);
			this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
			this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 351);
			this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Top
			// 
			this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
			this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(744, 0);
			this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _Form1_Toolbars_Dock_Area_Bottom
			// 
			this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 351);
			this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
			this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(744, 24);
			this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// timer1
			// 
			this.timer1.Interval = 40;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 375);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.Text = "Number of Particles:";
			ultraStatusPanel1.Width = 180;
			ultraStatusPanel1.WrapText = Infragistics.Win.DefaultableBoolean.False;
			ultraStatusPanel2.Text = "Window Size:";
			ultraStatusPanel2.Width = 180;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
																											  ultraStatusPanel1,
																											  ultraStatusPanel2});
			this.ultraStatusBar1.Size = new System.Drawing.Size(744, 23);
			this.ultraStatusBar1.TabIndex = 4;
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.showHideToolbar_menuItem,
																						 this.showHideStatusbar_menuItem});
			// 
			// showHideToolbar_menuItem
			// 
			this.showHideToolbar_menuItem.Index = 0;
			this.showHideToolbar_menuItem.Text = "Show/Hide Toolbar";
			this.showHideToolbar_menuItem.Click += new System.EventHandler(this.showHideToolbar_menuItem_Click);
			// 
			// showHideStatusbar_menuItem
			// 
			this.showHideStatusbar_menuItem.Index = 1;
			this.showHideStatusbar_menuItem.Text = "Show/Hide Statusbar";
			this.showHideStatusbar_menuItem.Click += new System.EventHandler(this.showHideStatusbar_menuItem_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 398);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBar1);
			this.Icon = VSDComponents.MyResourceManager.GetResourceObject(resources, "$this.Icon") as System.Drawing.Icon;
			this.KeyPreview = true;
			this.Name = "Form1";
			this.Text = "Visual Show Director - Viewer";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion InitializeComponent
		#region FormEvents

		/// <summary>
		/// Stores the press position so the first move measures its delta from where the drag
		/// began. Any button other than left or right leaves toolActive at 0, so dragging with it
		/// moves nothing.
		/// </summary>
		private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseActive = true;
			oldX = e.X;
			oldY = e.Y;

			toolActive = 0;

			if (e.Button == MouseButtons.Left)
				toolActive = 1;

			if (e.Button == MouseButtons.Right)
				toolActive = 2;
		}

		unsafe private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (mouseActive)
			{
				// Vertical motion becomes the first rotation argument and horizontal motion the
				// second, each scaled by (mouseSensitivity+1)/50. Example: at sensitivity 0, a
				// 10-pixel drag gives 0.2.
				if (toolActive == 1)
					Module1.RotateCamera(engine, (float)((e.Y - oldY) * (mouseSensitivity + 1.0) / 50.0), (float)((e.X - oldX) * (mouseSensitivity + 1.0) / 50.0), 0.0f);

				// Panning divides by 10 instead of 50, and the horizontal term is negated.
				if (toolActive == 2)
					Module1.MoveCamera(engine, (float)((e.X - oldX) * (mouseSensitivity + 1.0) / -10.0), (float)((e.Y - oldY) * (mouseSensitivity + 1.0) / 10.0), 0.0f);

				// Keeps each delta relative to the previous event, not to the press point.
				oldX = e.X;
				oldY = e.Y;
			}
		}

		private void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseActive = false;
		}

		/// <summary>
		/// The raw wheel delta is passed without scaling, and only while showPlayer is set.
		/// </summary>
		unsafe private void Form1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (showPlayer != null)
				Module1.MoveCamera(engine, 0.0f, 0.0f, e.Delta);
		}
		#endregion FormEvents

		/// <summary>
		/// Copies the dialog's settings into fields before the reference is cleared, so they
		/// outlive the dialog. The three numeric text boxes are parsed with General.ToInt32.
		/// </summary>
		private void stereoForm_Closing(object sender, CancelEventArgs e)
		{
			stereoForm_enableStereo = (stereoForm.enableStereo_ultraCheckEditor.Checked);
			stereoForm_manualSettings = (stereoForm.manualSettings_ultraCheckEditor.Checked);
			stereoForm_eyeDistance = General.ToInt32(stereoForm.eyeDistance_ultraTextEditor.Text);
			stereoForm_eyeFire = General.ToInt32(stereoForm.eyeFire_ultraTextEditor.Text);
			stereoForm_projectionPlaneDistance = General.ToInt32(stereoForm.projectionPlaneDistance_ultraTextEditor.Text);
			stereoForm_showEyeFire = (stereoForm.showEyeFire_ultraCheckEditor.Checked);
			stereoForm_showProjectionPlane = (stereoForm.showProjectionPlane_ultraCheckEditor.Checked);

			e.Cancel = false;
			stereoForm = null;
		}

		private void showHideToolbar_menuItem_Click(object sender, System.EventArgs e)
		{
			// Looks up the toolbar by the "Toolbar" key that InitializeComponent gave it.
			ultraToolbarsManager1.Toolbars["Toolbar"].Visible = !ultraToolbarsManager1.Toolbars["Toolbar"].Visible;
		}

		private void showHideStatusbar_menuItem_Click(object sender, System.EventArgs e)
		{
			ultraStatusBar1.Visible = !ultraStatusBar1.Visible;
		}
	}

	/// <summary>
	/// Mutable per-key state that UpdateKeyboardControl changes in place. A new instance starts
	/// released, with zero delay and zero strength.
	/// </summary>
	public class KeyboardControl
	{
		public bool lastPressed;
		public bool pressed;
		public int delay;
		public int strength;

		public KeyboardControl()
		{
			pressed = false;
			lastPressed = false;
			delay = 0;
			strength = 0;
		}
	}
}
