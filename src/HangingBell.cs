/*
 * Runs one bell trap. When the player walks into it while it is idle and the enemy is not chasing,
 * the bell swings, rings and flashes its outline for a second. If the enemy object is active,
 * nightmare mode starts a chase at once; otherwise the enemy is sent to a set point half a second
 * later. A rung bell stays spent until the player is far away and facing away, then takes a fresh
 * spawn point from HangingBellManager and becomes ready again.
 */
using UnityEngine;

public class HangingBell : MonoBehaviour
{
	private Animation anim;
	private Enemy enemy;
	private bool isactivated;
	private HangingBellManager hangingBellManager;
	/// <summary>
	/// Distance in world units the player must exceed before a rung bell may move; 14 by default.
	/// </summary>
	[SerializeField] private float rangeBeforeRespawn = 14f;

	[SerializeField] private Transform gotoPosition;
	[SerializeField] private GameObject dotProdPoint;

	[SerializeField] private GameObject gotoTransform;

	private Outline outline;

	SoundManager soundMan;
	private float dotProd;
	private void Start()
	{
		anim = GetComponent<Animation>();
		enemy = GameManager.Instance.EnemyRef;
		hangingBellManager = GameManager.Instance.hangingBellManager;
		outline = GetComponent<Outline>();
		soundMan = SoundManager.Instance;
		outlineDisable();
	}

	private void Update()
	{
		// A rung bell re-arms at a new spot once the player is out of range and not facing it.
		if (isactivated && Vector3.Distance(transform.position, GameManager.Instance.Player.transform.position) > rangeBeforeRespawn)
		{
			dotProductCalculator();
			// A dot product below zero means dotProdPoint is more than 90 degrees from the
			// player's forward; at exactly zero, side-on, the bell stays put.
			if (dotProd < 0)
			{
				RespawnCallTrigger();
			}
		}
	}

	public void RespawnCallTrigger()
	{
		isactivated = false;
		// Takes a point out of the manager's shared pool, so bells that move in turn get different
		// points until the pool refills.
		gameObject.transform.position = hangingBellManager.RequestRespawn(gameObject.transform).position;
	}

	private void gotoTriggering()
	{
		// The shared gotoTransform is moved to gotoPosition before it is passed to
		// GoToTriggerCalling, so the enemy receives this bell's target.
		gotoTransform.transform.position = gotoPosition.position;
		enemy.GoToTriggerCalling(gotoTransform.transform, true);
	}

	private void chaseTriggering()
	{

		enemy.KamlaChaseSwitch();
	}

	private void dotProductCalculator()
	{
		dotProd = Vector3.Dot(GameManager.Instance.Player.transform.forward, Vector3.Normalize(dotProdPoint.transform.position - GameManager.Instance.Player.transform.position));
	}

	private void outlineEnable()
	{
		outline.enabled = true;
	}

	private void outlineDisable()
	{
		outline.enabled = false;
	}
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player" && isactivated == false && !GameManager.Instance.EnemyRef.IsChasing)
		{
			isactivated = true;
			anim.Play();
			soundMan.HangingBellSound();
			outlineEnable();
			// Invoke calls outlineDisable by name one second later, so the highlight is only
			// brief.
			Invoke("outlineDisable", 1f);
			if (GameManager.Instance.EnemyGameObject.activeInHierarchy == true)
			{
				if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
				{
					chaseTriggering();
				}
				else
				{
					Invoke("gotoTriggering", 0.5f);

				}
			}

		}
	}



}
