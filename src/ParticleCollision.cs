using System.Collections.Generic;
using UnityEngine;

public class ParticleCollision : MonoBehaviour
{
	private ParticleSystem m_ParticleSystem;

	private List<ParticleCollisionEvent> m_CollisionEvents = new List<ParticleCollisionEvent>();

	private void Start()
	{
		m_ParticleSystem = ((Component)this).GetComponent<ParticleSystem>();
	}

	private void OnParticleCollision(GameObject other)
	{
		// The reused list is refilled on each call, and only the first num entries are current.
		int num = ParticlePhysicsExtensions.GetCollisionEvents(m_ParticleSystem, other, m_CollisionEvents);
		for (int i = 0; i < num; i++)
		{
			// Only colliders carrying ExtinguishableFire are put out; others are ignored. One fire
			// may be hit several times per call.
			ExtinguishableFire component = m_CollisionEvents[i].colliderComponent.GetComponent<ExtinguishableFire>();
			if (component != null)
			{
				component.Extinguish();
			}
		}
	}
}
