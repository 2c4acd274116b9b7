using System.Collections.Generic;
using UnityEngine;

public class ParticleCollision : MonoBehaviour
{
	private ParticleSystem m_ParticleSystem;

	private List<ParticleCollisionEvent> m_CollisionEvents = new List<ParticleCollisionEvent>();

	private void Start()
	{
		m_ParticleSystem = GetComponent<ParticleSystem>();
	}

	private void OnParticleCollision(GameObject other)
	{
		// The reused list is refilled on each call, and only the first eventCount entries are current.
		int eventCount = m_ParticleSystem.GetCollisionEvents(other, m_CollisionEvents);
		for (int i = 0; i < eventCount; i++)
		{
			// Only colliders carrying ExtinguishableFire are put out; others are ignored. One fire
			// may be hit several times per call.
			ExtinguishableFire fire = m_CollisionEvents[i].colliderComponent.GetComponent<ExtinguishableFire>();
			if (fire != null)
			{
				fire.Extinguish();
			}
		}
	}
}
