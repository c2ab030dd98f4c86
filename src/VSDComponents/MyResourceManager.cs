using System;
using System.Resources;

namespace VSDComponents
{
	public class MyResourceManager
	{
		/// <summary>
		/// The resource of that name, or null where the assembly holds no resources for the type.
		/// </summary>
		public static object GetResourceObject(ResourceManager resources, String name)
		{
			try
			{
				return resources.GetObject(name);
			}
			catch (MissingManifestResourceException)
			{
				return null;
			}
		}
	}
}
