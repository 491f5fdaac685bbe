using Explorer.Camera;
using UnityEngine;

namespace Explorer.Objects {
	/// <summary>
	/// An object of the scene: its game object, its place in double precision, its orientation, and whether it shows.
	/// </summary>
	public class SystemObject {
		public GameObject gameObject;

		/// <summary>
		/// While false, the object's components are not displayed.
		/// </summary>
		public bool animationIsActive = true;

		/// <summary>
		/// Per camera: true where that camera must not display the object's components.
		/// </summary>
		public DependentState<bool> isSuppressed = new DependentState<bool>(false);

		public Vector3d worldPosition;
		public Quaternion orientation = Quaternion.identity;

		public SystemObject(string name) {
			gameObject = new GameObject(name);
		}
	}
}
