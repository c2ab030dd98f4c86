/*
 * Checks the config file, text-to-number and message-text helpers in isolation, each test with its
 * own objects and files.
 */
using System;
using System.IO;
using Localization.SDLocalization;
using VSDSupport;
using Xunit;

namespace Viewer.Tests
{
	public class SupportTests
	{
		[Fact]
		public void ConfigFileRoundTrip()
		{
			// GetTempFileName creates the file, so Save writes to a path that already exists.
			String path = Path.GetTempFileName();
			VisualConfigFile written = new VisualConfigFile();
			written.SetValue("window_pos_x", "12");
			written.SetValue("language", "it");
			written.Save(path);

			VisualConfigFile read = new VisualConfigFile();
			read.Load(path);
			Assert.Equal("12", read.GetValue("window_pos_x"));
			Assert.Equal("it", read.GetValue("language"));
			Assert.Null(read.GetValue("window_pos_y"));
		}

		[Fact]
		public void MissingConfigFileLeavesItEmpty()
		{
			VisualConfigFile cfg = new VisualConfigFile();
			// A fresh Guid gives a file name that does not exist, so Load finds no file and no
			// keys.
			cfg.Load(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg"));
			Assert.Null(cfg.GetValue("language"));
		}

		[Fact]
		public void TextThatIsNoNumberGivesZero()
		{
			Assert.Equal(-25, General.ToInt32("-25"));
			// Trailing letters make the whole text count as no number, giving 0 rather than 12.
			Assert.Equal(0, General.ToInt32("12abc"));
			Assert.Equal(0, General.ToInt32(""));
		}

		[Theory]
		[InlineData("it", "Applica")]
		[InlineData("en", "Apply")]
		[InlineData(null, "Apply")]
		[InlineData("xx", "Apply")]
		public void TextsInTheLanguageWithEnglishAsFallback(String language, String apply)
		{
			MsgTexts texts = new MsgTexts();
			texts.messageFileName = "ViewerMessages";
			texts.language(language);
			Assert.Equal(apply, texts.getMessage("TextViewer_Apply"));
		}
	}
}
