using System;
using System.Collections;
using System.IO;

namespace VSDSupport
{
	/// <summary>
	/// A Show Director config file (visual.cfg, viewer.cfg): one "key=value" a line.
	/// </summary>
	public class VisualConfigFile
	{
		private SortedList values;

		public VisualConfigFile()
		{
			values = new SortedList();
		}

		/// <summary>
		/// Reads the file; a missing file leaves the values as they are.
		/// </summary>
		public void Load(String path)
		{
			if (!File.Exists(path))
				return;

			foreach (String line in File.ReadAllLines(path))
			{
				int separator = line.IndexOf('=');

				if (separator > 0)
					values[line.Substring(0, separator)] = line.Substring(separator + 1);
			}
		}

		/// <summary>
		/// The value of the key, or null where the file has none.
		/// </summary>
		public String GetValue(String key)
		{
			return (String)values[key];
		}

		public void SetValue(String key, String value)
		{
			values[key] = value;
		}

		public void Save(String path)
		{
			using (StreamWriter writer = new StreamWriter(path))
			{
				foreach (DictionaryEntry entry in values)
					writer.WriteLine(entry.Key + "=" + entry.Value);
			}
		}
	}
}
