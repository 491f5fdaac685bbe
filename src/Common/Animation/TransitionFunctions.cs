/*
 * Gives plain linear interpolation of colours and floats, with the arguments
 * TransitionController's function takes: start, target, then progress.
 */
using UnityEngine;

namespace Common.Animation {
	/// <summary>
	/// Linear transitions for the TransitionController.
	/// </summary>
	public static class TransitionFunctions {
		public static Color TransitionColor(Color start, Color target, float t) {
			return Color.Lerp(start, target, t);
		}

		public static float TransitionFloat(float start, float target, float t) {
			return Mathf.Lerp(start, target, t);
		}
	}
}
