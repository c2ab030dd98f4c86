using System;
using System.IO;
using VSDSupport;

namespace Localization.SDLocalization
{
	/// <summary>
	/// The texts of a program in one language, read from the file
	/// messageFileName.language.txt beside the program ("key=text" a line).
	/// </summary>
	public class MsgTexts
	{
		public String messageFileName;
		private VisualConfigFile texts;

		/// <summary>
		/// Loads the texts of the language; no language, or one with no file, gives English.
		/// </summary>
		public void language(String name)
		{
			String path;

			path = MessageFilePath(name);
			if (name == null || !File.Exists(path))
				path = MessageFilePath("en");

			texts = new VisualConfigFile();
			texts.Load(path);
		}

		public String getMessage(String key)
		{
			return texts.GetValue(key);
		}

		private String MessageFilePath(String name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, messageFileName + "." + name + ".txt");
		}
	}
}
