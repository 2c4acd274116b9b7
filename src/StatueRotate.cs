/*
 * One puzzle statue. While the manager reports the player near, it shows the interact crosshair
 * and outline when looked at. On interact it adds rotationAngle about y to its target, advances
 * rotateCode through 0–3 and writes the code into the manager's slot for statueNumber. rotating
 * eases the statue toward the target each frame. isRotating blocks a new turn until the statue is
 * within 0.1 degrees. Once the manager is Unlocked, no highlight or turn happens.
 */
using UnityEngine;

public class StatueRotate : Lookable
{
    [Header("Statue Details")]
    public int statueNumber;
    private StatuePuzzleManager statueMan;
    [SerializeField] private int rotateCode;
    public Outline outline;
    bool crosshairActivate;

    [Header("Rotation")]
    private bool isRotating = true;
    [SerializeField] private float smooth = 16f;
    private Quaternion targetRotation = Quaternion.Euler(0, 0, 0);
    [SerializeField] private float rotationAngle = 90f;

    void Start()
    {
        statueMan = GameManager.Instance.statueManager;
        outline = gameObject.GetComponent<Outline>();
        outline.enabled = false;
    }

    void Update()
    {
        if (statueMan.IsNear)
        {
            raycastCheck();
            rotateStatue();
        }

        else
        {
            isRayLooking = false;
            outline.enabled = false;
        }

        if (isRotating)
        {
            rotating();
        }
    }
    

    void raycastCheck() //raycast on statue check
    {
        if (isRayLooking && !statueMan.Unlocked)
        {
            UIManager.Instance.InteractCrosshair();
            outline.enabled = true;
            // crosshairActivate records that this statue set the interact crosshair, so it resets
            // the crosshair once when the look ends rather than every frame.
            crosshairActivate = true;
        }
        else
        {
            if (crosshairActivate)
            {
                crosshairActivate = false;
                UIManager.Instance.IdleCrossHair();
            }

            outline.enabled = false;
        }
    }

    void rotateStatue() //rotate statue function
    {
        // The single & evaluates both sides but gives the same result as && for these bools.
        if (isRayLooking && PlayerInputManager.Instance.InteractTriggered & !isRotating && !statueMan.Unlocked)
        {
            targetRotation *= Quaternion.Euler(0, rotationAngle, 0);
            isRotating = true;

            rotateCode++;

            // Wraps so that four presses return the code to 0, for example 3 becomes 4 and then 0.
            if (rotateCode > 3)
            {
                rotateCode = 0;
            }

            //sound
            SoundManager.Instance.StatueMoveSoundFunc();

            rotateCodeCommit();
        }
    }

    void rotating() //rotate smoothly
    {
        // isRotating clears once within 0.1 degrees, but the Slerp below still applies in that
        // frame.
        if (Quaternion.Angle(transform.localRotation, targetRotation) < 0.1f)
        {
            isRotating = false;
        }
        transform.localRotation = Quaternion.Slerp(transform.localRotation, targetRotation, Time.deltaTime * smooth);
    }

    void rotateCodeCommit()
    {
        // Only statue numbers 0–3 write to the sequence; any other number turns the statue without
        // affecting the puzzle.
        switch (statueNumber)
        {
            case 0:
                statueMan.currentSequence[0] = rotateCode;
                break;

            case 1:
                statueMan.currentSequence[1] = rotateCode;
                break;

            case 2:
                statueMan.currentSequence[2] = rotateCode;
                break;

            case 3:
                statueMan.currentSequence[3] = rotateCode;
                break;
        }
    }
}
