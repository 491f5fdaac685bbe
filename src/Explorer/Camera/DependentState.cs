using System.Collections.Generic;

namespace Explorer.Camera {
	/// <summary>
	/// A value kept per camera; a camera not set yet reads the initial value.
	/// </summary>
	public class DependentState<T> {
		private readonly T initialValue;
		private readonly Dictionary<Camera, T> values = new Dictionary<Camera, T>();

		public DependentState(T initialValue) {
			this.initialValue = initialValue;
		}

		public T this[Camera camera] {
			get {
				T value;
				return values.TryGetValue(camera, out value) ? value : initialValue;
			}
			set { values[camera] = value; }
		}
	}
}
