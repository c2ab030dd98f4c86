using System;

namespace Localization.SDLocalization
{
	/// <summary>
	/// The icon set (skin) a program shows.
	/// </summary>
	public class IconSet
	{
		public String CurrentIconSet;
	}
}
