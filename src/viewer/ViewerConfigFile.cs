/*
 * Plain data holder for viewer window position, window size and particle counts.
 */
namespace Viewer
{
	public class ViewerConfigFile
	{
		public int		windowPosX;
		public int		windowPosY;
		public int		windowSizeX;
		public int		windowSizeY;

		public int		headParticleCount;
		public int      tailParticleCount;

		public ViewerConfigFile()
		{
		}
	}
}
