/*
 * Tests the Options dialog and the Stereo Settings window on their own, without the main viewer,
 * by setting their controls and clicking their buttons. Each form is disposed by its using block
 * even when an assertion fails.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;
using Xunit;

namespace Viewer.Tests
{
	/// <summary>
	/// The Options dialog's and the Stereo Settings window's own rules.
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// Each bar starts one step short of an end and is clicked twice, so the second click would
		/// pass 100 or drop below 0 unless the bar stops there.
		/// </summary>
		[Fact]
		public void PlusAndMinusBarsStopAtTheirEnds()
		{
			using (OptionsForm options = new OptionsForm())
			{
				options.Show();
				UltraProgressBar[] bars = { options.mouseSensitivity_ultraProgressBar, options.soundVolume_ultraProgressBar, options.colorIntensityFactor_ultraProgressBar };
				UltraButton[] pluses = { options.mouseSensitivityPlus_ultraButton, options.soundVolumePlus_ultraButton, options.colorIntensityFactorPlus_ultraButton };
				UltraButton[] minuses = { options.mouseSensitivityMinus_ultraButton, options.soundVolumeMinus_ultraButton, options.colorIntensityFactorMinus_ultraButton };

				for (int i = 0; i < bars.Length; i++)
				{
					bars[i].Value = 99;
					pluses[i].PerformClick();
					pluses[i].PerformClick();
					Assert.Equal(100, bars[i].Value);
					bars[i].Value = 1;
					minuses[i].PerformClick();
					minuses[i].PerformClick();
					Assert.Equal(0, bars[i].Value);
				}
			}
		}

		[Fact]
		public void UpdateValueGivesTheMemoryInMegabytes()
		{
			using (OptionsForm options = new OptionsForm())
			{
				Button update = (Button)typeof(OptionsForm).GetField("updateValue_ultraButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(options);
				// A WinForms Button's PerformClick does nothing unless the button can be selected,
				// which needs a visible form, so the form is shown before any click.
				options.Show();
				options.numberOfHeadParticles_ultraTextEditor.Text = "32768";
				options.numberOfTailParticles_ultraTextEditor.Text = "131072";
				// Expected texts go through Convert.ToString so the decimal separator follows the
				// current culture: 27131904 + 11010048 = 38141952 bytes, and 38141952 / 1048576 =
				// 36.375.
				update.PerformClick();
				// (828 * 32768 + 84 * 131072) bytes
				Assert.Equal(Convert.ToString(36.375f), options.totalMemoryRequired_ultraTextEditor.Text);
				// an empty count is none; a large one still gives a positive amount
				options.numberOfHeadParticles_ultraTextEditor.Text = "";
				// With no head particles only the tails count: 84 * 131072 = 11010048 bytes, which
				// is 10.5 MB.
				update.PerformClick();
				Assert.Equal(Convert.ToString(10.5f), options.totalMemoryRequired_ultraTextEditor.Text);
				// 828 * 2621440 is above Int32.MaxValue, so getting 2070 + 10.5 = 2080.5 shows the
				// byte total is not wrapped to a negative number.
				options.numberOfHeadParticles_ultraTextEditor.Text = "2621440";
				update.PerformClick();
				Assert.Equal(Convert.ToString(2080.5f), options.totalMemoryRequired_ultraTextEditor.Text);
			}
		}

		[Fact]
		public void OneSmokeModeAndOneStarCoreModeAtATime()
		{
			using (OptionsForm options = new OptionsForm())
			{
				// The third box of each group is its effect-only mode, and it is the one left
				// checked when the inner loop ends, which the uncheck below relies on.
				UltraCheckEditor[][] groups = {
					new UltraCheckEditor[] { options.smokeOn_ultraCheckEditor, options.smokeOff_ultraCheckEditor, options.smokeEffectOnly_ultraCheckEditor },
					new UltraCheckEditor[] { options.starCoreLightOn_ultraCheckEditor, options.starCoreLightOff_ultraCheckEditor, options.starCoreLightEffectOnly_ultraCheckEditor } };

				foreach (UltraCheckEditor[] modes in groups)
				{
					for (int i = 0; i < modes.Length; i++)
					{
						modes[i].Checked = true;
						for (int j = 0; j < modes.Length; j++)
							Assert.Equal(i == j, modes[j].Checked);
					}
					// the checked one can't be unchecked
					modes[2].Checked = false;
					Assert.True(modes[2].Checked);
				}
			}
		}

		[Fact]
		public void TypedEyeDistanceMovesTheTrackBarWithinItsRange()
		{
			using (StereoForm stereo = new StereoForm())
			{
				stereo.eyeDistance_ultraTextEditor.Text = "1500";
				Assert.Equal(1500, stereo.eyeDistance_trackBar.Value);
				// A value above the range leaves the track bar at 1500, while text that is not a
				// number puts it at 0.
				stereo.eyeDistance_ultraTextEditor.Text = "5000";
				Assert.Equal(1500, stereo.eyeDistance_trackBar.Value);
				stereo.eyeDistance_ultraTextEditor.Text = "abc";
				Assert.Equal(0, stereo.eyeDistance_trackBar.Value);
			}
		}
	}
}
