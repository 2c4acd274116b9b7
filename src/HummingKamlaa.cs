/*
 * Drives a scripted creature encounter. On start it plays its audio and hides the regular enemy.
 * Each frame it checks the Window, the MetalDoor and the KillCollider. A thrown stone starts the
 * timeline and a run sequence, and crossing the kill line after that unlocks the cave and removes
 * the creature. Crossing after opening the door without throwing the stone plays the kill
 * animation and then the death video.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Playables;


public class HummingKamlaa : MonoBehaviour
{
	private PlayerDeathManager deathManager;
	private Animator anim;
	[SerializeField] private MetalDoor metalDoor;
	[SerializeField] private Window window;
	[SerializeField] private KillCollider killCollider;
	private bool isKilling;
	private AudioSource audioSource;
	[SerializeField] private AudioClip runsound;

	[SerializeField] private GameObject kamlaActivator;
	[SerializeField] private GameObject bell;
	[SerializeField] private PlayableDirector timeline;
	private bool isRunning;
	private bool isComplete;
	// Start is called before the first frame update
	void Start()
	{
		deathManager = GameManager.Instance.PlayerDeathMan;
		anim = GetComponent<Animator>();
		audioSource = GetComponent<AudioSource>();
		audioSource.Play();
		GameManager.Instance.EnemyGameObject.SetActive(false);
	}

	// Update is called once per frame
	void Update()
	{
		if (window.IsStoneThrown && !isRunning)
		{
			// isRunning stops the timeline and the coroutine from starting again on later frames
			// while IsStoneThrown stays true. StartCoroutine finds kamlaRun by its name.
			isRunning = true;
			timeline.Play();
			StartCoroutine("kamlaRun");
		}
		if (window.IsStoneThrown && killCollider.isPlayerCrossing && !isKilling && !isComplete)
		{
			// isComplete makes this branch run only once.
			isComplete = true;
			GameManager.Instance.flowManager.CaveUnlocked();
			bell.SetActive(false);
			kamlaDisable();
		}
		// This branch can only run while no stone has been thrown, so the two crossing outcomes
		// exclude each other.
		if (!window.IsStoneThrown && metalDoor.IsUnlocked && killCollider.isPlayerCrossing && !isKilling)
		{
			isKilling = true;
			anim.SetBool("isKilling", true);
			// The death video starts one second after the kill animation begins.
			Invoke("death", 1f);
		}
	}

	private void death()
	{
		audioSource.Stop();
		deathManager.videoPlayerforKill();
	}

	private void kamlaDisable()
	{
		gameObject.SetActive(false);
	}

	IEnumerator kamlaRun()
	{
		anim.SetBool("isChasing", true);
		// Timed sequence: one second of chase animation, then the run sound and kamlaActivator for
		// two seconds, then silence and the investigating state.
		yield return new WaitForSeconds(1f);
		audioSource.Stop();
		audioSource.clip = runsound;
		audioSource.Play();
		kamlaActivator.SetActive(true);
		yield return new WaitForSeconds(2f);
		audioSource.Stop();
		anim.SetBool("isInvestigating", true);
	}
}
