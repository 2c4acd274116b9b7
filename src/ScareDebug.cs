/*
 * A debug tool that moves the player to a chosen scare and forces that scare to trigger.
 * JumpscareSpawn reads the dropdown index. Index 0 activates the cave sequence. Indexes 1 to 6 set
 * ChancePercentage to 100 on the matching event's component, so its random roll always passes.
 * Each event object must carry the component type that its case reads.
 */
using TMPro;
using UnityEngine;

public class ScareDebug : MonoBehaviour
{
    [Header("Prerequisites")]
    [SerializeField] private TMP_Dropdown dropdown;

    [SerializeField] private GameObject player;

    [Header("Events")]
    [SerializeField] private GameObject caveSequence;

    [Header("Events")]
    [SerializeField] private GameObject creepyDoor;

    [Header("Events")]
    [SerializeField] private GameObject fallingCopperGlass;

    [Header("Events")]
    [SerializeField] private GameObject scaryChair;

    [Header("Events")]
    [SerializeField] private GameObject kamlaPeek;

    [Header("Events")]
    [SerializeField] private GameObject fallingStatue;

    [Header("Events")]
    [SerializeField] private GameObject kamlaJumpscare;

    [Header("Spawns")]
    [SerializeField] private Transform cavePos;

    [Header("Spawns")]
    [SerializeField] private Transform creepyDoorPos;

    [Header("Spawns")]
    [SerializeField] private Transform glassPos;

    [Header("Spawns")]
    [SerializeField] private Transform chairPos;

    [Header("Spawns")]
    [SerializeField] private Transform peekPos;

    [Header("Spawns")]
    [SerializeField] private Transform statuePos;

    [Header("Spawns")]
    [SerializeField] private Transform jumpscarePos;
 

    public void JumpscareSpawn()
    {
        // Dropdown values outside 0 to 6 match no case and do nothing.
        switch (dropdown.value)
        {
            case 0:
                caveSequence.SetActive(true);
                playerPosChange(cavePos);
                break;
            case 1:
                playerPosChange(creepyDoorPos);
                // With a value of 100, CreepyDoor's check Random.Range(0, 100) < 100 is always
                // true.
                creepyDoor.GetComponent<CreepyDoor>().ChancePercentage = 100;
                break;
            case 2:
                playerPosChange(glassPos);
                fallingCopperGlass.GetComponent<RigidbodyFall>().ChancePercentage = 100;
                break;
            case 3:
                playerPosChange(chairPos);
                scaryChair.GetComponent<RigidbodyFall>().ChancePercentage = 100;
                break;
            case 4:
                playerPosChange(peekPos);
                kamlaPeek.GetComponent<PeekingKamla>().ChancePercentage = 100;
                break;
            case 5:
                playerPosChange(statuePos);
                fallingStatue.GetComponent<RigidbodyFall>().ChancePercentage = 100;
                break;
            case 6:
                playerPosChange(jumpscarePos);
                kamlaJumpscare.GetComponent<KamlaCrawlJumpScare>().ChancePercentage = 100;
                break;
        }
    }

    private void playerPosChange(Transform newPos)
    {
        // The player is inactive while its position is set and is reactivated at the new spot, the
        // same pattern TeleportDebug uses.
        player.SetActive(false);
        player.transform.position = newPos.position;
        player.SetActive(true);
    }
}
