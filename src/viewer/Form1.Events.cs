/*
 * Runs the viewer window. On load it places the window from the saved config, creates the show
 * player engine for the window handle, sets captions from the message texts and starts the timer.
 * On closing it stops the timer, saves the window placement and releases the engine. Each timer
 * tick runs at most one pending command, turns or moves the camera for every held key, draws a
 * frame and shows its particle count. Toolbar clicks, the modal options dialog and the modeless
 * stereo window change the engine through the pointer that engine reads from showPlayer, which is
 * set to null once the engine is released.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VSDSupport;
using MiveBex_Fireworks;
using MiveBex_Fireworks.PlayerEngine;
using Infragistics.Win.UltraWinToolbars;

namespace Viewer
{
	public partial class Form1
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		/// <summary>
		/// Reinterprets showPlayer as a typed pointer on each read, so every access goes straight
		/// to the engine's own fields; after Form1_Closing it gives a null pointer that must not be
		/// dereferenced.
		/// </summary>
		private unsafe ShowPlayer* engine
		{
			get { return (ShowPlayer*)showPlayer; }
		}

		/// <summary>
		/// The path of a picture file, beside "viewer.cfg".
		/// </summary>
		private String PicturePath(String name)
		{
			// Builds the path by plain concatenation with backslashes. If APPDATA is unset,
			// GetEnvironmentVariable gives null, which concatenates as empty, so "snapshot.png"
			// becomes \ShowDirector\snapshot.png on the current drive.
			return Environment.GetEnvironmentVariable("APPDATA") + "\\ShowDirector\\" + name;
		}

		private unsafe void Form1_Load(object sender, System.EventArgs e)
		{
			// The particle counts are read only when the engine is created on the next lines, so
			// changing them later in the options dialog does not reach the running engine.
			oldCfgFile = LoadConfigFile();
			this.Location = new Point(oldCfgFile.windowPosX, oldCfgFile.windowPosY);
			this.Size = new Size(oldCfgFile.windowSizeX, oldCfgFile.windowSizeY);
			showPlayer = Module1.CreateShowPlayer(this.Handle, oldCfgFile.headParticleCount, oldCfgFile.tailParticleCount);
			// The stereo picture size starts at 1024 x 768 on every load; it is not taken from the
			// config here.
			stereoPictureWidth = 1024;
			stereoPictureHeight = 768;

			// The six controls must exist before timer1 starts, since every tick reads and updates
			// each of them.
			upControl = new KeyboardControl();
			downControl = new KeyboardControl();
			leftControl = new KeyboardControl();
			rightControl = new KeyboardControl();
			pageUpControl = new KeyboardControl();
			pageDownControl = new KeyboardControl();

			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			this.ContextMenu = contextMenu1;

			this.Text = messages.getMessage("TextViewer_Title");
			// Each tool on the toolbar keyed "Toolbar" gets its caption from the message
			// "TextViewer_" plus its key, e.g. tool Snapshot reads TextViewer_Snapshot; the
			// caption is set on the manager's tool of that key, and a message the language file
			// lacks gives a null caption.
			foreach (ToolBase tool in ultraToolbarsManager1.Toolbars["Toolbar"].Tools)
				ultraToolbarsManager1.Tools[tool.Key].SharedProps.Caption = messages.getMessage("TextViewer_" + tool.Key);
			showHideToolbar_menuItem.Text = messages.getMessage("TextViewer_ShowHideToolbar");
			showHideStatusbar_menuItem.Text = messages.getMessage("TextViewer_ShowHideStatusbar");
			// Run by hand after the engine exists: setting Size above happens before
			// CreateShowPlayer, so the engine would otherwise not get the client size until the
			// window is next resized.
			Form1_Resize(this, EventArgs.Empty);

			// Started last, once the engine, the key controls and the captions are ready.
			timer1.Start();
		}

		private unsafe void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The timer stops first so that no tick draws with the engine after it is released
			// below.
			timer1.Stop();

			// Size is the outer window size, the same measure Form1_Load restores it from.
			oldCfgFile.windowPosX = this.Location.X;
			oldCfgFile.windowPosY = this.Location.Y;
			oldCfgFile.windowSizeX = this.Size.Width;
			oldCfgFile.windowSizeY = this.Size.Height;
			SaveConfigFile(oldCfgFile);

			Module1.ReleaseShowPlayer(engine);
			// Cleared so that Form1_Resize and stereoForm_Closed, which check showPlayer, leave
			// the freed engine alone.
			showPlayer = null;
		}

		private unsafe void Form1_Resize(object sender, System.EventArgs e)
		{
			if (showPlayer != null)
			{
				// The engine gets the client area, while the status bar below shows the outer size
				// including borders, so the two numbers differ.
				engine->viewWidth = this.ClientSize.Width;
				engine->viewHeight = this.ClientSize.Height;
			}
			// A message missing from the language file is null and concatenates as empty, leaving
			// just " 800 x 600" for an 800 by 600 window.
			ultraStatusBar1.Panels[1].Text = messages.getMessage("TextViewer_WindowSize") + " " + this.Size.Width + " x " + this.Size.Height;
		}

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Other keys are ignored. The key-down calls pass true as the last argument, where
			// timer1_Tick passes false for every control.
			switch (e.KeyCode)
			{
				case Keys.Up:
					UpdateKeyboardControl(upControl, e.Shift, true);
					break;
				case Keys.Down:
					UpdateKeyboardControl(downControl, e.Shift, true);
					break;
				case Keys.Left:
					UpdateKeyboardControl(leftControl, e.Shift, true);
					break;
				case Keys.Right:
					UpdateKeyboardControl(rightControl, e.Shift, true);
					break;
				case Keys.PageUp:
					UpdateKeyboardControl(pageUpControl, e.Shift, true);
					break;
				case Keys.PageDown:
					UpdateKeyboardControl(pageDownControl, e.Shift, true);
					break;
				case Keys.F2:
					// Opens the stereo window, or brings the open one to the front.
					ShowStereoForm();
					break;
			}
		}

		private unsafe void timer1_Tick(object sender, System.EventArgs e)
		{
			// A command stored in commandToExecute, with its parameter in paramToCommand, runs
			// once at the next tick and is then cleared; 0 means none is pending. Only one command
			// is held, so a second one stored before the tick replaces the first.
			if (commandToExecute != 0)
			{
				Module1.ExecuteCommand(engine, commandToExecute, paramToCommand);
				commandToExecute = 0;
			}

			// Up and down turn about the first axis and left and right about the second, with
			// opposite signs; both keys of a pair held at equal strength cancel, e.g. up 0.5 and
			// down 0.5 add -0.5 + 0.5 = 0. PageUp moves by +strength along the third axis,
			// PageDown by -strength.
			if (upControl.pressed)
				Module1.RotateCamera(engine, -upControl.strength, 0.0f, 0.0f);
			if (downControl.pressed)
				Module1.RotateCamera(engine, downControl.strength, 0.0f, 0.0f);
			if (leftControl.pressed)
				Module1.RotateCamera(engine, 0.0f, -leftControl.strength, 0.0f);
			if (rightControl.pressed)
				Module1.RotateCamera(engine, 0.0f, rightControl.strength, 0.0f);
			if (pageUpControl.pressed)
				Module1.MoveCamera(engine, 0.0f, 0.0f, pageUpControl.strength);
			if (pageDownControl.pressed)
				Module1.MoveCamera(engine, 0.0f, 0.0f, -pageDownControl.strength);

			// released through the Shift branch, which counts the acceleration delay down
			foreach (KeyboardControl keyboardControl in new KeyboardControl[] { upControl, downControl, leftControl, rightControl, pageUpControl, pageDownControl })
				UpdateKeyboardControl(keyboardControl, true, false);

			// The camera changes above land before the frame is drawn, so a tick's input shows in
			// that same frame; the number DrawFrame returns is shown as the particle count.
			ultraStatusBar1.Panels[0].Text = messages.getMessage("TextViewer_NumberOfParticles") + " " + Module1.DrawFrame(engine);
		}

		private unsafe void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The three display switches flip on each click; the snapshot always goes to the same
			// path under PicturePath.
			switch (e.Tool.Key)
			{
				case "ShowPositions":
					engine->displayPositions = !engine->displayPositions;
					break;
				case "ShowBurstRise":
					engine->displayBurstRise = !engine->displayBurstRise;
					break;
				case "ShowSkyAndTerrain":
					engine->displaySkyAndTerrain = !engine->displaySkyAndTerrain;
					break;
				case "ResetCamera":
					Module1.ResetCamera(engine);
					break;
				case "Snapshot":
					Module1.Snapshot(engine, PicturePath("snapshot.png"));
					break;
				case "Options":
					ShowOptionsForm();
					break;
			}
		}

		private unsafe void ShowOptionsForm()
		{
			OptionsForm optionsForm;
			DialogResult result;

			optionsForm = new OptionsForm();
			// ProgressBar.Value throws ArgumentOutOfRangeException for a value outside the bar's
			// Minimum to Maximum, so mouseSensitivity, soundVolume and colorIntensityFactor must
			// stay in that range.
			optionsForm.mouseSensitivity_ultraProgressBar.Value = mouseSensitivity;
			optionsForm.fov_ultraTextEditor.Text = Convert.ToString(engine->fov);
			optionsForm.heightVariation_ultraTextEditor.Text = Convert.ToString(engine->heightVariation);
			optionsForm.positionDotSize_ultraTextEditor.Text = Convert.ToString(positionDotSize);
			optionsForm.displayPositions_ultraCheckEditor.Checked = engine->displayPositions;
			optionsForm.shellsRandomRotation_ultraCheckEditor.Checked = engine->shellsRandomRotation;
			optionsForm.displaySkyAndTerrain_ultraCheckEditor.Checked = engine->displaySkyAndTerrain;
			optionsForm.particleFade_ultraTextEditor.Text = Convert.ToString(particleFade);
			optionsForm.filtering_ultraCheckEditor.Checked = engine->filtering;
			optionsForm.mipmapping_ultraCheckEditor.Checked = engine->mipmapping;
			optionsForm.enableLight_ultraCheckEditor.Checked = engine->enableLight;
			// Checks the box at index smokeMode, so smokeMode must be 0, 1 or 2 (on, off, effect
			// only), and any other value throws IndexOutOfRangeException; the star core light mode
			// is shown the same way.
			new CheckBox[] { optionsForm.smokeOn_ultraCheckEditor, optionsForm.smokeOff_ultraCheckEditor, optionsForm.smokeEffectOnly_ultraCheckEditor }[engine->smokeMode].Checked = true;
			new CheckBox[] { optionsForm.starCoreLightOn_ultraCheckEditor, optionsForm.starCoreLightOff_ultraCheckEditor, optionsForm.starCoreLightEffectOnly_ultraCheckEditor }[engine->starCoreLightMode].Checked = true;
			optionsForm.enableBeamsCollisions_ultraCheckEditor.Checked = engine->enableBeamsCollisions;
			optionsForm.useSoundEffects_ultraCheckEditor.Checked = engine->useSoundEffects;
			optionsForm.soundVolume_ultraProgressBar.Value = engine->soundVolume;
			optionsForm.windForce_ultraTextEditor.Text = Convert.ToString(engine->windForce);
			optionsForm.windAngle_ultraTextEditor.Text = Convert.ToString(engine->windAngle);
			optionsForm.windowWidth_ultraTextEditor.Text = Convert.ToString(this.Size.Width);
			optionsForm.windowHeight_ultraTextEditor.Text = Convert.ToString(this.Size.Height);
			optionsForm.stereoPictureWidth_ultraTextEditor.Text = Convert.ToString(stereoPictureWidth);
			optionsForm.stereoPictureHeight_ultraTextEditor.Text = Convert.ToString(stereoPictureHeight);
			optionsForm.pathInMeters_ultraTextEditor.Text = Convert.ToString(pathInMeters);
			optionsForm.numberOfHeadParticles_ultraTextEditor.Text = Convert.ToString(oldCfgFile.headParticleCount);
			optionsForm.numberOfTailParticles_ultraTextEditor.Text = Convert.ToString(oldCfgFile.tailParticleCount);
			optionsForm.enableExplosionsLight_ultraCheckEditor.Checked = engine->enableExplosionsLight;
			optionsForm.explosionFactorForAerialShells_ultraTextEditor.Text = Convert.ToString(engine->explosionFactorForAerialShells);
			optionsForm.explosionFactorForGroundShells_ultraTextEditor.Text = Convert.ToString(engine->explosionFactorForGroundShells);
			optionsForm.colorIntensityFactor_ultraProgressBar.Value = engine->colorIntensityFactor;

			// Any result but Cancel applies every value below; Yes, No and Retry also make a
			// stereo picture afterwards, so it uses the new settings.
			result = optionsForm.ShowDialog(this);
			if (result == DialogResult.Cancel)
				return;

			mouseSensitivity = optionsForm.mouseSensitivity_ultraProgressBar.Value;
			// Text fields go through General.ToInt32, so text that is not a whole number becomes
			// 0: "45" gives 45, while "45.5" or an empty field gives fov 0.
			engine->fov = General.ToInt32(optionsForm.fov_ultraTextEditor.Text);
			engine->heightVariation = General.ToInt32(optionsForm.heightVariation_ultraTextEditor.Text);
			positionDotSize = General.ToInt32(optionsForm.positionDotSize_ultraTextEditor.Text);
			engine->displayPositions = optionsForm.displayPositions_ultraCheckEditor.Checked;
			engine->shellsRandomRotation = optionsForm.shellsRandomRotation_ultraCheckEditor.Checked;
			engine->displaySkyAndTerrain = optionsForm.displaySkyAndTerrain_ultraCheckEditor.Checked;
			particleFade = General.ToInt32(optionsForm.particleFade_ultraTextEditor.Text);
			engine->filtering = optionsForm.filtering_ultraCheckEditor.Checked;
			engine->mipmapping = optionsForm.mipmapping_ultraCheckEditor.Checked;
			engine->enableLight = optionsForm.enableLight_ultraCheckEditor.Checked;
			// Maps the boxes back to 0, 1 or 2 in the order on, off, otherwise effect only; if
			// both on and off are checked, on wins and gives 0.
			engine->smokeMode = optionsForm.smokeOn_ultraCheckEditor.Checked ? 0 : (optionsForm.smokeOff_ultraCheckEditor.Checked ? 1 : 2);
			engine->starCoreLightMode = optionsForm.starCoreLightOn_ultraCheckEditor.Checked ? 0 : (optionsForm.starCoreLightOff_ultraCheckEditor.Checked ? 1 : 2);
			engine->enableBeamsCollisions = optionsForm.enableBeamsCollisions_ultraCheckEditor.Checked;
			engine->useSoundEffects = optionsForm.useSoundEffects_ultraCheckEditor.Checked;
			engine->soundVolume = optionsForm.soundVolume_ultraProgressBar.Value;
			engine->windForce = General.ToInt32(optionsForm.windForce_ultraTextEditor.Text);
			engine->windAngle = General.ToInt32(optionsForm.windAngle_ultraTextEditor.Text);
			// A non-number in either window field sets that dimension to 0.
			this.Size = new Size(General.ToInt32(optionsForm.windowWidth_ultraTextEditor.Text), General.ToInt32(optionsForm.windowHeight_ultraTextEditor.Text));
			stereoPictureWidth = General.ToInt32(optionsForm.stereoPictureWidth_ultraTextEditor.Text);
			stereoPictureHeight = General.ToInt32(optionsForm.stereoPictureHeight_ultraTextEditor.Text);
			pathInMeters = General.ToInt32(optionsForm.pathInMeters_ultraTextEditor.Text);
			// The particle counts go only into oldCfgFile; the engine took them at creation in
			// Form1_Load.
			oldCfgFile.headParticleCount = General.ToInt32(optionsForm.numberOfHeadParticles_ultraTextEditor.Text);
			oldCfgFile.tailParticleCount = General.ToInt32(optionsForm.numberOfTailParticles_ultraTextEditor.Text);
			engine->enableExplosionsLight = optionsForm.enableExplosionsLight_ultraCheckEditor.Checked;
			engine->explosionFactorForAerialShells = General.ToInt32(optionsForm.explosionFactorForAerialShells_ultraTextEditor.Text);
			engine->explosionFactorForGroundShells = General.ToInt32(optionsForm.explosionFactorForGroundShells_ultraTextEditor.Text);
			engine->colorIntensityFactor = optionsForm.colorIntensityFactor_ultraProgressBar.Value;

			// Kinds 0, 1 and 2 each write their own file name under PicturePath, at the stereo
			// picture size and path length just read from the dialog.
			if (result == DialogResult.Yes)
				Module1.MakeStereoPicture(engine, 0, PicturePath("stereo.png"), stereoPictureWidth, stereoPictureHeight, pathInMeters);
			if (result == DialogResult.No)
				Module1.MakeStereoPicture(engine, 1, PicturePath("autostereo.png"), stereoPictureWidth, stereoPictureHeight, pathInMeters);
			if (result == DialogResult.Retry)
				Module1.MakeStereoPicture(engine, 2, PicturePath("checkerboard.png"), stereoPictureWidth, stereoPictureHeight, pathInMeters);
		}

		private void ShowStereoForm()
		{
			// Only one stereo window at a time: F2 while one is open brings it forward instead of
			// opening another.
			if (stereoForm != null)
			{
				stereoForm.Activate();
				return;
			}

			// The window is modeless and filled from the stereoForm_* fields, not from the engine;
			// Show returns at once and the handlers wired here do the rest.
			stereoForm = new StereoForm();
			stereoForm.enableStereo_ultraCheckEditor.Checked = stereoForm_enableStereo;
			stereoForm.manualSettings_ultraCheckEditor.Checked = stereoForm_manualSettings;
			stereoForm.eyeDistance_ultraTextEditor.Text = Convert.ToString(stereoForm_eyeDistance);
			stereoForm.eyeFire_ultraTextEditor.Text = Convert.ToString(stereoForm_eyeFire);
			stereoForm.projectionPlaneDistance_ultraTextEditor.Text = Convert.ToString(stereoForm_projectionPlaneDistance);
			stereoForm.showEyeFire_ultraCheckEditor.Checked = stereoForm_showEyeFire;
			stereoForm.showProjectionPlane_ultraCheckEditor.Checked = stereoForm_showProjectionPlane;
			stereoForm.Closing += new CancelEventHandler(this.stereoForm_Closing);
			stereoForm.Closed += new EventHandler(this.stereoForm_Closed);
			stereoForm.apply_ultraButton.Click += new EventHandler(this.stereoFormApply_ultraButton_Click);
			stereoForm.Show();
		}

		private void stereoFormApply_ultraButton_Click(object sender, System.EventArgs e)
		{
			// Apply only closes the window; the values reach the engine through the Closing and
			// Closed handlers.
			stereoForm.Close();
		}

		private unsafe void stereoForm_Closed(object sender, System.EventArgs e)
		{
			// After Form1_Closing has released the engine, showPlayer is null and nothing is
			// applied.
			if (showPlayer == null)
				return;

			// Closed follows Closing, and a cancelled Closing raises no Closed, so the engine gets
			// whatever the stereoForm_* fields hold at this point; this handler does not read the
			// window's controls.
			engine->enableStereo = stereoForm_enableStereo;
			engine->manualSettings = stereoForm_manualSettings;
			engine->eyeDistance = stereoForm_eyeDistance;
			engine->eyeFire = stereoForm_eyeFire;
			engine->projectionPlaneDistance = stereoForm_projectionPlaneDistance;
			engine->showProjectionPlane = stereoForm_showProjectionPlane;
			engine->showEyeFire = stereoForm_showEyeFire;
		}
	}
}
