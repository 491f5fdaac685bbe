namespace Explorer.Camera {
	/// <summary>
	/// What a camera displays.
	/// </summary>
	public class CameraSettings {
		public bool doShowViewFrustums = false;
	}

	/// <summary>
	/// A camera of the scene.
	/// </summary>
	public class Camera {
		public CameraSettings settings = new CameraSettings();

		/// <summary>
		/// The world position that the engine's transforms are taken relative to, so they stay small in single precision.
		/// </summary>
		public Vector3d transformOrigin;
	}
}
