/*
 * Coordinates the brick puzzle as a singleton: PushableBrick instances lower brickCount as they
 * land on the ground, and countDetect reacts to the count each frame. At 2 it hides the tables,
 * moves kamlaGameObject to spawnPoint, silences the current enemy audio and switches the enemy
 * into its chase. At 0 it launches every brick sideways, plays the dissolve particles and sound,
 * and starts the fade. FadeOuter then raises the _Dissolve value on the first brick's shared
 * material until it reaches 1, hides all bricks and resets the value.
 */
using System.Collections.Generic;
using UnityEngine;

public class BrickManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake so PushableBrick.Start can read it afterwards; if several managers exist,
    /// the last one to wake is kept.
    /// </summary>
    public static BrickManager Instance;

    [Header("Brick Count and Push")]
    public bool isNear;
    [SerializeField]
    private List<GameObject> brickGroup = new List<GameObject>();
    /// <summary>
    /// Defaults to 5; each brick that lands on Ground lowers it by one, and countDetect acts when
    /// it reaches 2 and 0.
    /// </summary>
    public int brickCount = 5;
    public bool pushEnabled;
    int randomNum;

    [Header("After 3rd Brick")]
    [SerializeField]
    GameObject tables;
    [SerializeField]
    Transform spawnPoint;
    [SerializeField]
    Transform goToPoint;
    bool thirdBrickFallen;

    [Header("After Brick Fall Effects")]
    [SerializeField]
    GameObject invisibleWall;
    [Header("After Brick Fall Effects")]
    [SerializeField]
    GameObject particleSystem;
    [Header("After Brick Fall Effects")]
    [SerializeField]
    GameObject kamlaGameObject;
    [Header("After Brick Fall Effects")]
    [SerializeField]
    GameObject blockWall;
    [Header("After Brick Fall Effects")]
    [SerializeField]
    GameObject brickObstacleParent;

    [Header("Fade")]
    public bool IsFaded = true;
    [SerializeField]
    float revealSpeed = 3;
    float currentVal;
    Material mat;

    [Header("Sound")]
    SoundManager soundMan;
    [SerializeField]
    AudioClip[] brickFallSounds;
    [SerializeField]
    AudioClip brickPushSound;
    [SerializeField]
    AudioClip allBricksDissolveSound;
    void Awake()
    {
        Instance = this;
    }
    void Start()
    {
        soundMan = SoundManager.Instance;

        for (int i = 0; i < brickGroup.Count; i++)
        {
            brickGroup[i].GetComponent<Rigidbody>().isKinematic = true;
        }
        // sharedMaterial is used, so the value written by SetValue shows on every renderer that
        // uses this material, not only on the first brick.
        mat = brickGroup[0].GetComponent<Renderer>().sharedMaterial;
        blockWall.SetActive(false);
        tables.SetActive(true);
        SetValue(currentVal);
    }
    void Update()
    {
        countDetect();
        FadeOuter();
        SetValue(currentVal);
    }
    void FadeOuter()
    {
        try
        {
            // currentVal grows by Time.deltaTime * revealSpeed each frame, so with revealSpeed 3
            // it goes from 0 to 1 in about a third of a second.
            if (IsFaded == false && mat.GetVector("_Dissolve").magnitude <= 1)
            {
                currentVal += Time.deltaTime * revealSpeed;
                SetValue(currentVal);
            }
            else
            {
                if (mat.GetVector("_Dissolve").magnitude >= 1)
                {
                    IsFaded = true;
                    foreach (GameObject brick in brickGroup)
                    {
                        brick.SetActive(false);
                    }
                    // Update writes currentVal to the material every frame, so resetting it here
                    // returns the shared material to 0.
                    currentVal = 0;
                    SetValue(currentVal);

                }
            }
        }
        catch
        {

        }
    }
    public void SetValue(float value)
    {
        mat.SetFloat("_Dissolve", value);
    }

    void countDetect()
    {

        // thirdBrickFallen makes this run once; with the default count of 5, it fires when the
        // third brick has landed.
        if (!thirdBrickFallen && brickCount == 2)
        {
            thirdBrickFallen = true;

            tables.SetActive(false);
            kamlaGameObject.transform.position = spawnPoint.position;
            kamlaGameObject.SetActive(true);
            soundMan.EnemyTwoDSFXSoundSource.volume = 0;
            soundMan.EnemySource.Stop();
            soundMan.EnemySFXSource.Stop();
            soundMan.isChaseSoundOn = false;

            GameManager.Instance.EnemyRef.KamlaChaseSwitch();

        }
        // pushEnabled makes this one-shot; it fires after the last brick has landed.
        if (!pushEnabled && brickCount == 0)
        {
            pushEnabled = true;
            IsFaded = false;
            particleSystem.SetActive(true);
            particleSystem.GetComponent<ParticleSystem>().Play();
            AllBrickDissolveSound();
            invisibleWall.SetActive(true);
            for (int i = 0; i < brickGroup.Count; i++)
            {
                brickGroup[i].GetComponent<Rigidbody>().isKinematic = false;

                // The int overload of Random.Range excludes the upper bound, so each brick gets an
                // impulse of 1, 2 or 3 along the manager's right axis.
                randomNum = Random.Range(1, 4);
                PushForceRight(brickGroup[i].GetComponent<Rigidbody>(), randomNum);
            }


            for (int i = 0; i < brickGroup.Count; i++)
            {
                // Each brick becomes kinematic and stops colliding 0.8 seconds later, freezing it
                // after the scatter.
                brickGroup[i].GetComponent<BrickRigidbodyDisabler>().RigidBodyDisable();
            }
            // The invisible wall stays up for only 0.15 seconds, and the obstacle parent is hidden
            // after 4 seconds.
            Invoke("disableWall", 0.15f);
            Invoke("disableBrickObstacle", 4f);

        }


    }
    void disableWall()
    {
        invisibleWall.SetActive(false);
    }
    void disableBrickObstacle()
    {
        brickObstacleParent.SetActive(false);
    }

    public void PushForceForward(Rigidbody rb, float forceAmt)
    {
        rb.AddForce(transform.forward * forceAmt, ForceMode.Impulse);
    }

    public void PushForceUp(Rigidbody rb, float forceAmt)
    {
        rb.AddForce(transform.up * forceAmt, ForceMode.Impulse);
    }
    public void PushForceRight(Rigidbody rb, float forceAmt)
    {
        rb.AddForce(transform.right * forceAmt, ForceMode.Impulse);
    }
    public void FallBrickSound()
    {
        // The int overload excludes Length, so every index it picks is valid as long as the array
        // is not empty.
        soundMan.SFXSource.PlayOneShot(brickFallSounds[Random.Range(0, brickFallSounds.Length)]);
    }
    public void PushBrickSound()
    {
        soundMan.SFXSource.PlayOneShot(brickPushSound);
    }
    public void AllBrickDissolveSound()
    {
        soundMan.SFXSource.PlayOneShot(allBricksDissolveSound);
    }
    /// <summary>
    /// isNear gates PushableBrick.addForce, so bricks only respond to interact while the player is
    /// inside this trigger.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            isNear = false;
            UIManager.Instance.IdleCrossHair();
        }
    }
}
