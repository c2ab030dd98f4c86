// Stand-in for MiveBex_Fireworks, the maker's native fireworks renderer, which is not here and is not rebuilt.
// It keeps what the Viewer hands it (camera, show clock, particle counts, view size, switches, options,
// stereo settings) and draws that state as lines of text into the window; it draws no fireworks.
// Pictures save that same drawing as a PNG file of the asked size.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MiveBex_Fireworks.PlayerEngine;

namespace MiveBex_Fireworks
{
	public class Module1
	{
		// remote commands from Show Director, with a show time in ms
		private const int PlayFromTime = 1;
		private const int PauseAtTime = 2;
		private const int Stop = 3;

		private const int FrameTime = 40;

		private static readonly String[] modes = { "on", "off", "effect only" };
		private static readonly String[] stereoPictureKinds = { "stereo", "autostereo", "checkerboard stereo" };

		public static unsafe ShowPlayer* CreateShowPlayer(IntPtr window, int headParticles, int tailParticles)
		{
			ShowPlayer* showPlayer;

			showPlayer = (ShowPlayer*)Marshal.AllocHGlobal(sizeof(ShowPlayer));
			*showPlayer = new ShowPlayer();
			showPlayer->window = window;
			showPlayer->headParticles = headParticles;
			showPlayer->tailParticles = tailParticles;
			showPlayer->displayPositions = true;
			showPlayer->displaySkyAndTerrain = true;
			showPlayer->fov = 45;
			showPlayer->soundVolume = 50;
			showPlayer->colorIntensityFactor = 50;
			return showPlayer;
		}

		public static unsafe void ReleaseShowPlayer(ShowPlayer* showPlayer)
		{
			Marshal.FreeHGlobal((IntPtr)showPlayer);
		}

		// turns the camera
		public static unsafe void RotateCamera(ShowPlayer* showPlayer, float x, float y, float z)
		{
			showPlayer->turnX += x;
			showPlayer->turnY += y;
			showPlayer->turnZ += z;
		}

		// moves the camera
		public static unsafe void MoveCamera(ShowPlayer* showPlayer, float x, float y, float z)
		{
			showPlayer->moveX += x;
			showPlayer->moveY += y;
			showPlayer->moveZ += z;
		}

		public static unsafe void ResetCamera(ShowPlayer* showPlayer)
		{
			RotateCamera(showPlayer, -showPlayer->turnX, -showPlayer->turnY, -showPlayer->turnZ);
			MoveCamera(showPlayer, -showPlayer->moveX, -showPlayer->moveY, -showPlayer->moveZ);
		}

		public static unsafe void ExecuteCommand(ShowPlayer* showPlayer, int command, int time)
		{
			if (command == PlayFromTime || command == PauseAtTime)
			{
				showPlayer->time = time;
				showPlayer->playing = (command == PlayFromTime);
			}
			if (command == Stop)
			{
				showPlayer->time = 0;
				showPlayer->playing = false;
			}
		}

		/// <summary>
		/// Draws a frame into the window and advances the clock while playing;
		/// gives the number of particles drawn.
		/// </summary>
		public static unsafe int DrawFrame(ShowPlayer* showPlayer)
		{
			if (showPlayer->viewWidth > 0 && showPlayer->viewHeight > 0)
			{
				using (Bitmap bitmap = Draw(showPlayer, showPlayer->viewWidth, showPlayer->viewHeight, ""))
				using (Graphics graphics = Control.FromHandle(showPlayer->window).CreateGraphics())
					graphics.DrawImageUnscaled(bitmap, 0, 0);
			}
			if (showPlayer->playing)
				showPlayer->time += FrameTime;
			// Gives a fixed 0, as no particles are drawn here, so the viewer's particle count
			// reads 0.
			return 0;
		}

		public static unsafe void Snapshot(ShowPlayer* showPlayer, String path)
		{
			using (Bitmap bitmap = Draw(showPlayer, showPlayer->viewWidth, showPlayer->viewHeight, ""))
				bitmap.Save(path, ImageFormat.Png);
		}

		/// <summary>
		/// kind: 0 stereo, 1 autostereo, 2 checkerboard stereo.
		/// </summary>
		public static unsafe void MakeStereoPicture(ShowPlayer* showPlayer, int kind, String path, int width, int height, int pathInMeters)
		{
			String line;

			line = "Picture: " + stereoPictureKinds[kind] + ", path " + pathInMeters + " m";
			using (Bitmap bitmap = Draw(showPlayer, width, height, line))
				bitmap.Save(path, ImageFormat.Png);
		}

		private static unsafe Bitmap Draw(ShowPlayer* showPlayer, int width, int height, String extraLine)
		{
			ShowPlayer p = *showPlayer;
			String[] lines = {
				"Renderer stand-in: no fireworks are drawn",
				"Show time: " + p.time + " ms, " + (p.playing ? "playing" : "not playing"),
				"Camera turned: " + p.turnX + ", " + p.turnY + ", " + p.turnZ + "  moved: " + p.moveX + ", " + p.moveY + ", " + p.moveZ,
				"Particles: " + p.headParticles + " heads, " + p.tailParticles + " tails  View: " + p.viewWidth + " x " + p.viewHeight,
				"Positions: " + OnOff(p.displayPositions) + "  Burst rise: " + OnOff(p.displayBurstRise) + "  Sky and terrain: " + OnOff(p.displaySkyAndTerrain) + "  Shells random rotation: " + OnOff(p.shellsRandomRotation),
				"FOV: " + p.fov + "  Height variation: " + p.heightVariation + " cm  Wind: " + p.windForce + " km/h at " + p.windAngle + " deg  Sound: " + OnOff(p.useSoundEffects) + ", volume " + p.soundVolume,
				"Filtering: " + OnOff(p.filtering) + "  Mipmapping: " + OnOff(p.mipmapping) + "  Light: " + OnOff(p.enableLight) + "  Smoke: " + modes[p.smokeMode] + "  Star core light: " + modes[p.starCoreLightMode],
				"Beams collisions: " + OnOff(p.enableBeamsCollisions) + "  Explosions light: " + OnOff(p.enableExplosionsLight) + "  Explosion factors: aerial " + p.explosionFactorForAerialShells + ", ground " + p.explosionFactorForGroundShells + "  Color intensity: " + p.colorIntensityFactor,
				"Stereo: " + OnOff(p.enableStereo) + "  Manual: " + OnOff(p.manualSettings) + "  Eye distance: " + p.eyeDistance + " cm  Eye fire: " + p.eyeFire + " cm  Projection plane: " + p.projectionPlaneDistance + " cm, shown " + OnOff(p.showProjectionPlane) + "  Eye fire shown: " + OnOff(p.showEyeFire),
				extraLine
			};
			Bitmap bitmap = new Bitmap(width, height);

			using (Graphics graphics = Graphics.FromImage(bitmap))
			using (Font font = new Font(FontFamily.GenericMonospace, 9))
			{
				graphics.Clear(Color.Black);
				for (int i = 0; i < lines.Length; i++)
					graphics.DrawString(lines[i], font, Brushes.White, 4, 4 + i * font.Height);
			}
			return bitmap;
		}

		private static String OnOff(bool value)
		{
			return value ? "on" : "off";
		}
	}
}
