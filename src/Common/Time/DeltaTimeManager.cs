namespace Common.Time {
	/// <summary>
	/// The frame time that everything animates by.
	/// </summary>
	public static class DeltaTimeManager {
		/// <summary>
		/// Seconds since the last frame.
		/// </summary>
		public static float dt {
			get { return UnityEngine.Time.deltaTime; }
		}
	}
}
