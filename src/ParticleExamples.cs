/*
 * Serializable data for one showcased particle effect: its title, description, prefab, placement
 * position and rotation, and whether it is a weapon effect.
 */
using System;
using UnityEngine;

[Serializable]
public class ParticleExamples
{
	public string title;

	[TextArea]
	public string description;

	public bool isWeaponEffect;

	public GameObject particleSystemGO;

	public Vector3 particlePosition;

	public Vector3 particleRotation;
}
