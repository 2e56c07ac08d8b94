// Stand-in for PlayMaker's runtime: only what StopParticlesStateAction uses.
using System;
using UnityEngine;

namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute : Attribute { public ActionCategoryAttribute(string category) { } }
	public class TooltipAttribute : Attribute { public TooltipAttribute(string text) { } }
	public class RequiredFieldAttribute : Attribute { }
	public class FsmOwnerDefault { }

	public class Fsm
	{
		public GameObject Owner;
		/// <summary>
		/// Ignores ownerDefault and returns Owner; PlayMaker can return the specified object
		/// instead.
		/// </summary>
		public GameObject GetOwnerDefaultTarget(FsmOwnerDefault ownerDefault) { return Owner; }
	}

	public abstract class FsmStateAction
	{
		public Fsm Fsm;
		public bool Finished;
		public virtual void Reset() { }
		public virtual void OnEnter() { }
		public virtual void OnUpdate() { }
		public void Finish() { Finished = true; }
	}
}
