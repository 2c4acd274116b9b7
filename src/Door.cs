/*
 * Opens and closes an animated door for the player on an interact press, and opens it for the
 * enemy after a delay. The trigger callbacks record whether the player or the enemy is in range.
 * Update handles the player first and then the enemy, every frame. A player press fires an
 * animator trigger and blocks further input until OpenDoorState or CloseDoorState is called. Those
 * two methods also record whether the door now stands open.
 */
using System.Collections;
using UnityEngine;

public class Door : MonoBehaviour
{
    Animator anim;
    private bool isOpening,isEnemyOpening,isOpen,isInteractable = true;
    private bool isDoorOpening;

    private Enemy enemyref;

    [SerializeField] private GameObject pressEImage;
    [SerializeField] private AudioSource sfxSoundSource;
    [SerializeField] private AudioClip doorOpen;
    [SerializeField] private AudioClip doorClose;
    void Start()
    {
        enemyref = GameManager.Instance.EnemyRef;
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        playerDoorOpen();
        EnemyDoorOpen();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isOpening = true;
            pressEImage.SetActive(true);
        }
        else if(other.tag == "Enemy")
        {
            isEnemyOpening = true;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isOpening = false;
            pressEImage.SetActive(false);
        }
        else if(other.tag == "Enemy")
        {
            isEnemyOpening = false;
        }
    }

    private void EnemyDoorOpen()
    {
        // isDoorOpening keeps the coroutine from restarting every frame while the enemy stays in
        // range and the door is closed.
        if (isEnemyOpening && !isOpen && !isDoorOpening)
        {
            // The enemy is told a door is opening before the 1.5 second wait starts.
            enemyref.isDoorOpeningTrigger = true;
            StartCoroutine(enemyOpenDoor());
        }

        // If the enemy reports IsNotIdleDoor, the door opens immediately rather than waiting out
        // the coroutine.
        if (isEnemyOpening && enemyref.IsNotIdleDoor && !isOpen)
        {
            anim.SetTrigger("OpenDoor");
            isOpen = true;
        }
    }

    private IEnumerator enemyOpenDoor()
    {
        isDoorOpening = true;
        yield return new WaitForSeconds(1.5f);
        anim.SetTrigger("OpenDoor");
        // The enemy path sets isOpen directly, while the player path relies on OpenDoorState to
        // set it.
        isOpen = true;
        isDoorOpening = false;
    }

    private void playerDoorOpen()
    {
        // isInteractable stays false from a press until a state callback arrives, so presses
        // during the animation are ignored.
        if (!isInteractable)
        {
            return;
        }

        // The player cannot use the door while the enemy IsKilling.
        if (isOpening && PlayerInputManager.Instance.InteractTriggered && !isOpen && !enemyref.IsKilling)
        {
            anim.SetTrigger("OpenDoor");
            isInteractable = false;
            sfxSoundSource.PlayOneShot(doorOpen);
        }
        else if (isOpening && PlayerInputManager.Instance.InteractTriggered && isOpen && !enemyref.IsKilling)
        {
            anim.SetTrigger("CloseDoor");
            isInteractable = false;
            sfxSoundSource.PlayOneShot(doorClose);
        }
    }

    public void OpenDoorState()
    {
        isInteractable = true;
        isOpen = true;
    }

    public void CloseDoorState()
    {
        isInteractable = true;
        isOpen = false;
    }
}
