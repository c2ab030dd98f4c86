// Stand-in for MiveBex_Fireworks, the maker's native fireworks renderer (see Module1.cs): what it keeps.
using System;

namespace MiveBex_Fireworks.PlayerEngine
{
	public struct ShowPlayer
	{
		public IntPtr window;
		public int viewWidth;
		public int viewHeight;
		public int headParticles;
		public int tailParticles;

		// show clock, in ms
		public int time;
		public bool playing;

		// camera
		public float turnX;
		public float turnY;
		public float turnZ;
		public float moveX;
		public float moveY;
		public float moveZ;

		// display switches
		public bool displayPositions;
		public bool displayBurstRise;
		public bool displaySkyAndTerrain;
		public bool shellsRandomRotation;

		// options
		public int fov;
		public int heightVariation;
		public int windForce;
		public int windAngle;
		public bool useSoundEffects;
		public int soundVolume;
		public bool filtering;
		public bool mipmapping;
		public bool enableLight;
		public int smokeMode;
		public int starCoreLightMode;
		public bool enableBeamsCollisions;
		public bool enableExplosionsLight;
		public int explosionFactorForAerialShells;
		public int explosionFactorForGroundShells;
		public int colorIntensityFactor;

		// stereo
		public bool enableStereo;
		public bool manualSettings;
		public int eyeDistance;
		public int eyeFire;
		public int projectionPlaneDistance;
		public bool showProjectionPlane;
		public bool showEyeFire;
	}
}

namespace MiveBex_Fireworks
{
	public struct Project
	{
	}
}
