/*
 * Stops the particle system on the chosen game object when its state is entered, then finishes at
 * once.
 */
using UnityEngine;
using HutongGames.PlayMaker;


namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("Particles")]
	[Tooltip("Stop particles in a particle system")]
	public class StopParticlesStateAction : FsmStateAction
	{
		[RequiredField]
		[Tooltip("ParticleSystem to stop playing")]
		public FsmOwnerDefault ParticleSystemGameObject;

		private ParticleSystem particleSystem;
		
		public override void Reset()
		{
			ParticleSystemGameObject = null;
		}

		public override void OnEnter()
		{
			// The component is looked up again on every state entry, so a changed target is picked
			// up each time.
			particleSystem = Fsm.GetOwnerDefaultTarget(ParticleSystemGameObject).GetComponent<ParticleSystem>();
			particleSystem.Stop();

			// Finishing right after the stop marks the action as done.
			Finish();
		}

		public override void OnUpdate()
		{
		}
	}
}
