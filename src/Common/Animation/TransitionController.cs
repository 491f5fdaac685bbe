using System;
using Common.Time;

namespace Common.Animation {
	/// <summary>
	/// Moves a value to a new target over a fixed time, along a transition function.
	/// </summary>
	public class TransitionController<T> {
		/// <summary>
		/// The seconds a transition takes.
		/// </summary>
		private const float duration = 1.0f;

		/// <summary>
		/// Gives the value between the start (at 0) and the target (at 1).
		/// </summary>
		private readonly Func<T, T, float, T> function;

		private T start;
		private T target;

		/// <summary>
		/// How far the transition has gone, from 0 to 1.
		/// </summary>
		private float progress = 1.0f;

		public TransitionController(T initialValue, Func<T, T, float, T> function) {
			start = target = initialValue;
			this.function = function;
		}

		public T GetValue() {
			return function(start, target, progress);
		}

		/// <summary>
		/// Starts a transition from the current value to the new one.
		/// </summary>
		public void Set(T value) {
			start = GetValue();
			target = value;
			progress = 0.0f;
		}

		/// <summary>
		/// Advances the transition by the frame time.
		/// </summary>
		public void Update() {
			progress = Math.Min(1.0f, progress + DeltaTimeManager.dt / duration);
		}
	}
}
