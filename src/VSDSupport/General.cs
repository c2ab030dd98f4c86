using System;

namespace VSDSupport
{
	public class General
	{
		/// <summary>
		/// The number a user typed; text that is no number gives 0.
		/// </summary>
		public static int ToInt32(String text)
		{
			int result;

			Int32.TryParse(text, out result);
			return result;
		}
	}
}
