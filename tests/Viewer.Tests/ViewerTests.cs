/*
 * Runs the whole viewer in process: each test gets a fresh Form1 with APPDATA pointed at its own
 * temporary folder, so config files and pictures land there and are deleted afterwards. Input is
 * fed by invoking the form's protected handlers through reflection, the timer is stepped by hand,
 * and results are read straight from the ShowPlayer the form points at. Tests run one at a time
 * because they share the APPDATA variable and the application's open forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MiveBex_Fireworks.PlayerEngine;
using VSDSupport;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Viewer.Tests
{
	/// <summary>
	/// The Viewer's jobs, through Form1 as Main makes it; APPDATA points at a folder of each test's own.
	/// </summary>
	public unsafe class ViewerTests : IDisposable
	{
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		private String folder;
		private Form1 form;

		public ViewerTests()
		{
			folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			// Set before the form is created so that whatever Form1 reads or writes under APPDATA
			// stays in this test's folder.
			Environment.SetEnvironmentVariable("APPDATA", Path.Combine(folder, "AppData"));
			form = Start();
		}

		public void Dispose()
		{
			// A test may have closed the form already; the folder is removed recursively with
			// everything the viewer wrote.
			if (form.Visible)
				form.Close();
			Directory.Delete(folder, true);
		}

		private static Form1 Start()
		{
			Form1 started = new Form1();
			started.Show();
			return started;
		}

		// where the Viewer's "%APPDATA%\ShowDirector\name" lands under Mono
		private String ViewerFile(String name)
		{
			return Path.Combine(folder, "AppData\\ShowDirector\\" + name);
		}

		// Mono's reflection reads a pointer field wrongly; a field load in IL reads it right
		private ShowPlayer* Engine()
		{
			// The owner Form1 and skipVisibility true let the emitted code load a private field;
			// the pointer comes back boxed as an IntPtr and is cast back. It is read again on each
			// call, so after form is replaced by Start the new engine is seen.
			DynamicMethod read = new DynamicMethod("ReadShowPlayer", typeof(IntPtr), new Type[] { typeof(Form1) }, typeof(Form1), true);
			ILGenerator il = read.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldfld, typeof(Form1).GetField("showPlayer", Hidden));
			il.Emit(OpCodes.Ret);
			return (ShowPlayer*)(IntPtr)read.Invoke(null, new object[] { form });
		}

		private static void Raise(object target, String method, EventArgs e)
		{
			Type type = target.GetType();
			// Climbs the base types until one yields the method; if none does, type becomes null
			// and the next lookup throws.
			while (type.GetMethod(method, Hidden) == null)
				type = type.BaseType;
			type.GetMethod(method, Hidden).Invoke(target, new object[] { e });
		}

		private void Key(Keys keys)
		{
			Raise(form, "OnKeyDown", new KeyEventArgs(keys));
		}

		private void Tick()
		{
			// Calls timer1's OnTick directly, so each call is exactly one timer step whatever the
			// clock says.
			Raise(typeof(Form1).GetField("timer1", Hidden).GetValue(form), "OnTick", EventArgs.Empty);
		}

		private void Drag(int dx, int dy)
		{
			// Press at (100, 100), move by (dx, dy), release there; Drag(50, 100) gives turnX 100
			// / 50 = 2 and turnY 50 / 50 = 1, so vertical motion turns about X.
			Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
			Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100 + dx, 100 + dy, 0));
			Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100 + dx, 100 + dy, 0));
		}

		private ToolStrip BottomToolbar()
		{
			foreach (Control control in form.Controls)
				if (control is UltraToolbarsDockArea && ((UltraToolbarsDockArea)control).DockedPosition == DockedPosition.Bottom)
					return (ToolStrip)control;
			return null;
		}

		private void ClickTool(String key)
		{
			BottomToolbar().Items[key].PerformClick();
		}

		// runs the handler once the Options dialog is up, inside its modal loop
		private void WithOptions(EventHandler handler)
		{
			// The timer starts before the click because ClickTool returns only once the dialog's
			// modal loop ends; WinForms timers still tick inside that loop, so the handler finds
			// the dialog open.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += handler;
			timer.Start();
			ClickTool("Options");
			timer.Dispose();
		}

		private OptionsForm ShownOptions(object timer)
		{
			((Timer)timer).Stop();
			// The timer is stopped first so the handler runs only once; the dialog is found among
			// the open forms, or null if none is open.
			foreach (Form open in Application.OpenForms)
				if (open is OptionsForm)
					return (OptionsForm)open;
			return null;
		}

		private static void ClickHidden(Form dialog, String button)
		{
			((Button)dialog.GetType().GetField(button, Hidden).GetValue(dialog)).PerformClick();
		}

		private String StatusPanel(int index)
		{
			return ((StatusBar)typeof(Form1).GetField("ultraStatusBar1", Hidden).GetValue(form)).Panels[index].Text;
		}

		[Fact]
		public void ArrowKeysTurnTheCameraByTheirStrength()
		{
			// Each plain Up press is one step of -1, summed over three ticks to -3.
			for (int i = 0; i < 3; i++)
			{
				Key(Keys.Up);
				Tick();
			}
			Assert.Equal(-3f, Engine()->turnX);

			// with Shift each press within the delay is one stronger
			for (int i = 0; i < 3; i++)
			{
				Key(Keys.Right | Keys.Shift);
				Tick();
			}
			Assert.Equal(1f + 2f + 3f, Engine()->turnY);

			// One PageDown press moves the camera once even across two ticks, so moveZ is -1
			// rather than -2.
			Key(Keys.PageDown);
			Tick();
			Tick();
			Assert.Equal(-1f, Engine()->moveZ);
		}

		[Fact]
		public void ShiftAccelerationEndsWhenTheDelayRunsOut()
		{
			// 21 ticks outlast the Shift delay, so the second press starts again at strength 1: -1
			// + -1 = -2 instead of -1 + -2 = -3.
			Key(Keys.Left | Keys.Shift);
			for (int i = 0; i < 21; i++)
				Tick();
			Key(Keys.Left | Keys.Shift);
			Tick();
			Assert.Equal(-2f, Engine()->turnY);
		}

		[Fact]
		public void RemoteCommandReachesTheEngineOnce()
		{
			// Room for three pointer-sized fields; only the first int is written, with the command
			// in the low 8 bits and the frame above them: (45 << 8) | 1 = 11521.
			IntPtr copyData = Marshal.AllocHGlobal(3 * IntPtr.Size);
			// play (command 1) from frame 45 of a 30 frames a second show
			Marshal.WriteInt32(copyData, (45 << 8) | 1);
			Message message = Message.Create(form.Handle, 74, form.Handle, copyData);
			typeof(Form1).GetMethod("WndProc", Hidden).Invoke(form, new object[] { message });
			Marshal.FreeHGlobal(copyData);

			Tick();
			Assert.True(Engine()->playing);
			// Frame 45 at 30 frames a second is 1500 ms and one tick adds 40 ms; the second tick
			// adding only another 40 shows the command did not run again.
			Assert.Equal(1500 + 40, Engine()->time);
			Tick();
			Assert.Equal(1500 + 80, Engine()->time);
		}

		[Fact]
		public void MouseDragTurnsAndWheelMovesTheCamera()
		{
			Drag(50, 100);
			Assert.Equal(100f / 50f, Engine()->turnX);
			Assert.Equal(50f / 50f, Engine()->turnY);

			Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 100, 120));
			Assert.Equal(120f, Engine()->moveZ);
		}

		[Fact]
		public void DisplayToolsSwitchTheirDisplay()
		{
			// The starting flags are recorded so the test holds for whatever defaults the engine
			// has; each click flips its flag and a second click flips it back.
			bool positions = Engine()->displayPositions;
			bool burstRise = Engine()->displayBurstRise;
			bool skyAndTerrain = Engine()->displaySkyAndTerrain;

			ClickTool("ShowPositions");
			ClickTool("ShowBurstRise");
			ClickTool("ShowSkyAndTerrain");
			Assert.Equal(!positions, Engine()->displayPositions);
			Assert.Equal(!burstRise, Engine()->displayBurstRise);
			Assert.Equal(!skyAndTerrain, Engine()->displaySkyAndTerrain);

			ClickTool("ShowPositions");
			Assert.Equal(positions, Engine()->displayPositions);
		}

		[Fact]
		public void ResetCameraAndSnapshot()
		{
			Key(Keys.Down);
			Raise(form, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120));
			Tick();
			ClickTool("ResetCamera");
			Assert.Equal(0f, Engine()->turnX);
			Assert.Equal(0f, Engine()->moveZ);

			ClickTool("Snapshot");
			// The snapshot is written under the viewer's APPDATA folder at the size of the client
			// area, not of the whole window.
			using (Image snapshot = Image.FromFile(ViewerFile("snapshot.png")))
				Assert.Equal(form.ClientSize, snapshot.Size);
		}

		[Fact]
		public void ContextMenuHidesAndShowsTheToolbar()
		{
			MenuItem showHideToolbar = form.ContextMenu.MenuItems[0];

			showHideToolbar.PerformClick();
			Assert.Empty(BottomToolbar().Items);
			showHideToolbar.PerformClick();
			Assert.Equal(6, BottomToolbar().Items.Count);
		}

		[Fact]
		public void ResizeReachesTheEngineAndTheStatusBar()
		{
			// The engine gets the client area while the status bar reports the outer size that was
			// set.
			form.Size = new Size(640, 480);
			Assert.Equal(form.ClientSize.Width, Engine()->viewWidth);
			Assert.Equal(form.ClientSize.Height, Engine()->viewHeight);
			Assert.Equal("Window Size: 640 x 480", StatusPanel(1));
		}

		[Fact]
		public void ClosingSavesTheWindowAndTheNextStartUsesIt()
		{
			// no viewer.cfg: the default particle counts
			Assert.Equal(32 * 1024, Engine()->headParticles);
			Assert.Equal(128 * 1024, Engine()->tailParticles);

			form.Location = new Point(30, 40);
			form.Size = new Size(600, 450);
			// Closing writes viewer.cfg with the window's outer position and size and the particle
			// counts in use; the next Start reads it back.
			form.Close();

			VisualConfigFile cfg = new VisualConfigFile();
			cfg.Load(ViewerFile("viewer.cfg"));
			Assert.Equal("30", cfg.GetValue("window_pos_x"));
			Assert.Equal("450", cfg.GetValue("window_size_y"));
			Assert.Equal("32768", cfg.GetValue("head_particles"));

			form = Start();
			Assert.Equal(new Point(30, 40), form.Location);
			Assert.Equal(new Size(600, 450), form.Size);
		}

		private String shownFov;

		private void applyOptions_Tick(object sender, EventArgs e)
		{
			OptionsForm options = ShownOptions(sender);
			options.fov_ultraTextEditor.Text = "60";
			// Four plus clicks raise mouse sensitivity, which the later drag shows as a factor of
			// 4 + 1 = 5.
			options.numberOfHeadParticles_ultraTextEditor.Text = "1000";
			for (int i = 0; i < 4; i++)
				options.mouseSensitivityPlus_ultraButton.PerformClick();
			options.apply_ultraButton.PerformClick();
		}

		private void closeOptions_Tick(object sender, EventArgs e)
		{
			OptionsForm options = ShownOptions(sender);
			shownFov = options.fov_ultraTextEditor.Text;
			// The field is changed before Close so the test shows Close drops it, while the value
			// read shows the dialog opens with the applied 60.
			options.fov_ultraTextEditor.Text = "10";
			options.close_ultraButton.PerformClick();
		}

		[Fact]
		public void OptionsApplyChangesTheViewerAndCloseDoesNot()
		{
			WithOptions(new EventHandler(applyOptions_Tick));
			Assert.Equal(60, Engine()->fov);
			Drag(0, 50);
			Assert.Equal(50f * (4 + 1) / 50f, Engine()->turnX);

			WithOptions(new EventHandler(closeOptions_Tick));
			Assert.Equal("60", shownFov);
			Assert.Equal(60, Engine()->fov);

			// the particle counts take effect at the next start
			Assert.Equal(32 * 1024, Engine()->headParticles);
			form.Close();
			form = Start();
			Assert.Equal(1000, Engine()->headParticles);
		}

		private void makeAutoStereoPicture_Tick(object sender, EventArgs e)
		{
			OptionsForm options = ShownOptions(sender);
			options.stereoPictureWidth_ultraTextEditor.Text = "320";
			options.stereoPictureHeight_ultraTextEditor.Text = "200";
			ClickHidden(options, "makeAutoStereoPicture_ultraButton");
		}

		[Fact]
		public void PictureButtonWritesItsPictureAtTheAskedSize()
		{
			WithOptions(new EventHandler(makeAutoStereoPicture_Tick));
			using (Image picture = Image.FromFile(ViewerFile("autostereo.png")))
				Assert.Equal(new Size(320, 200), picture.Size);
		}

		[Fact]
		public void StereoSettingsSurviveClosingAndReopening()
		{
			FieldInfo stereoFormField = typeof(Form1).GetField("stereoForm", Hidden);
			// F2 opens the Stereo Settings window, held in the private stereoForm field; a second
			// F2 while it is open keeps the same instance.
			Key(Keys.F2);
			StereoForm stereo = (StereoForm)stereoFormField.GetValue(form);
			stereo.enableStereo_ultraCheckEditor.Checked = true;
			stereo.eyeDistance_ultraTextEditor.Text = "120";
			Key(Keys.F2);
			Assert.Same(stereo, stereoFormField.GetValue(form));

			stereo.apply_ultraButton.PerformClick();
			// Apply clears the field and passes both values to the engine; the next F2 builds a
			// new window filled from those values.
			Assert.Null(stereoFormField.GetValue(form));
			Assert.True(Engine()->enableStereo);
			Assert.Equal(120, Engine()->eyeDistance);

			Key(Keys.F2);
			stereo = (StereoForm)stereoFormField.GetValue(form);
			Assert.True(stereo.enableStereo_ultraCheckEditor.Checked);
			Assert.Equal("120", stereo.eyeDistance_ultraTextEditor.Text);
			Assert.Equal(120, stereo.eyeDistance_trackBar.Value);
			stereo.Close();
		}
	}
}
