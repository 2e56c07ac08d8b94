// Stand-in for the Unity engine: only what src/ uses; Tick plays the engine's clock.
using System.Collections;

namespace UnityEngine
{
	public class GameObject
	{
		internal Component component;
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }
		public T GetComponent<T>() { return component is T found ? found : default; }
	}

	public class Component
	{
		public readonly GameObject gameObject = new GameObject();
		public Component() { gameObject.component = this; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; } = true;
		public void Stop() { isPlaying = false; }
	}

	public class WaitForSeconds
	{
		public readonly float Seconds;
		public WaitForSeconds(float seconds) { Seconds = seconds; }
	}

	public class MonoBehaviour : Component
	{
		private IEnumerator routine;
		private float waited;

		/// <summary>
		/// Holds one coroutine and replaces any earlier one, unlike Unity, which runs several.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { this.routine = routine; Resume(); }
		public void StopAllCoroutines() { routine = null; }

		public void Tick(float seconds)
		{
			waited += seconds;
			// Other yields never resume, unlike Unity.
			if (routine?.Current is WaitForSeconds wait && waited >= wait.Seconds) Resume();
		}

		private void Resume() { waited = 0; routine.MoveNext(); }
	}
}
