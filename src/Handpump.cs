/*
 * Drives the hand pump as a staged sequence, run each frame while the player is near. The stages
 * are: attach the handle, place the bucket, then hold the place-item input to fill it. The flags
 * hasAttachedHandle, hasPlacedBucket and hasFilledWater record progress, and each stage method
 * checks them so that only the current stage reacts. Held time builds up in currentTime until
 * timeForFilling; the bucket is then released, water shows inside it and the trigger is disabled.
 * FireBox later resets the public flags, calls resetCurrentTime and re-enables the collider for a
 * second fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class Handpump : Lookable
{
    #region --> Handpump Components
    [Header("Handpump Components")]
    [SerializeField] GameObject handpumpHandle;
    [SerializeField] GameObject handHandle;


    [SerializeField] HandpumpHandleAnimationScript anim;
    [SerializeField] BoxCollider triggerCollider;

    #endregion

    #region --> Water Bucket Components
    [Header("WaterBucket Components")]
    [SerializeField] GameObject waterbucketInHand;
    [SerializeField] Transform waterBucketPosition;
    /// <summary>
    /// Total seconds the fill input has been held. Releasing does not clear it, so separate holds
    /// add up; only resetCurrentTime sets it back to 0.
    /// </summary>
    [SerializeField] float currentTime = 0;
    [SerializeField] ParticleSystem[] waterParticles;
    [SerializeField] GameObject waterObjectInsidePot;
    [Header("Water Fill")]
    [SerializeField] float timeForFilling = 5f;


    #endregion

    #region --> Bool Checks
    [Header("For Pickup")]
    public bool isNear = false;

    [Header("Canvas")]
    [SerializeField] Text warningText;

    [Header("Checks")]
    bool hasAttachedHandle = false;
    public bool hasPlacedBucket = false;
    public bool hasFilledWater = false;
    bool isFilling = false;
    /// <summary>
    /// Set 0.1 s after the handle and bucket are both in place, through readyToFill. FireBox clears
    /// it, so each new fill waits again.
    /// </summary>
    public bool IsReadyToFill = false;
    bool isScreamPlayed = false;
    bool crosshairActive = false;
    /// <summary>
    /// Set by FireBox after the first pour. The scream source then plays on the next fill, once,
    /// guarded by isScreamPlayed.
    /// </summary>
    public bool secondCount = false;
    /// <summary>
    /// True while the water object in the bucket is shown. waterInsidePotParticles clears it once
    /// the filled bucket is back in the player's hand.
    /// </summary>
    bool hasParticleEnabled = false;

    #endregion

    #region --> Sound
    [Header("Sound Manager")]
    SoundManager soundMan;
    [SerializeField] AudioClip bucketPlaceSound;
    [SerializeField] AudioClip handpumpHandleAttachSound;
    [SerializeField] AudioClip handleAttachSoundNoBucket;
    [SerializeField] AudioClip bucketFillingSound;
    [SerializeField] AudioSource kamlaScreamSource;


    #endregion

    #region --> MIscellaneous
    [Header("Miscellaneous")]
    GameObject handlePicked;

    [Header("Miscellaneous")]
    GameObject bucketPicked;

    #endregion

    #region --> UI
    UIManager ui;
    #endregion

    #region --> Unity Functions
    void Start()
    {
        soundMan = SoundManager.Instance;
        ui = UIManager.Instance;
        // The water object and the stream particles start hidden until the pump is worked or a
        // fill completes.
        waterObjectInsidePot.gameObject.SetActive(false);
        particleStatus(false);
    }
    void Update()
    {
        isNearCheck();
        waterInsidePotParticles();
    }
    #endregion

    void isNearCheck()
    {


        // Stages run in this order within one frame, each gated by its own flags. So setting
        // hasAttachedHandle in handleAdder lets handpumpWork act in the same frame.
        if (isNear)
        {
            raycastCheck();
            handleAdder();
            waterBucket();
            fillBucket();
            handpumpWork();
        }
    }

    void raycastCheck()
    {
        if (isRayLooking)
        {
            // The interact crosshair stays while any stage remains. Once all three flags are set,
            // control falls through and the crosshair is reset.
            if (!hasAttachedHandle || !hasPlacedBucket || !hasFilledWater)
            {
                ui.InteractCrosshair();
                crosshairActive = true;
                return;
            }

        }
        if (crosshairActive)
        {
            crosshairActive = false;
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
        }
        warningText.gameObject.SetActive(false);
    }

    void waterInsidePotParticles()
    {
        // Runs even when the player is not near. It hides the water object in the pot once the
        // filled bucket is active in the player's hand.
        if (hasParticleEnabled && hasFilledWater && waterbucketInHand.activeInHierarchy)
        {
            hasParticleEnabled = false;
            waterObjectInsidePot.gameObject.SetActive(false);
        }
    }
    void handleAdder()  // pumping component
    {

        // Interacting without the loose handle in hand gives a warning, the feedback sound and a
        // red crosshair.
        if (isRayLooking && PlayerInputManager.Instance.InteractTriggered && !hasAttachedHandle && !handHandle.activeInHierarchy)
        {
            warningText.gameObject.SetActive(true);
            soundMan.FeedbackNoSound();
            warningText.text = "";
            ui.CrosshairColor(Color.red);
            return;
        }
        else if (isRayLooking && PlayerInputManager.Instance.InteractTriggered && !hasAttachedHandle && handHandle.activeInHierarchy)
        {
            soundMan.PlayerSource.PlayOneShot(handpumpHandleAttachSound);
            handpumpHandle.SetActive(true);
            if (crosshairActive)
            {
                crosshairActive = false;
                ui.IdleCrossHair();
                ui.CrosshairColor(Color.white);
            }

            // The held item is the first child of the item container. It is dropped through
            // ItemPicker, then it and handHandle are destroyed, leaving the pump's own
            // handpumpHandle shown.
            handlePicked = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
            GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject.GetComponent<ItemPicker>().Drop();
            hasAttachedHandle = true;
            Destroy(handHandle);
            Destroy(handlePicked);
            anim.AttachingAnimEnable();
        }
    }

    void waterBucket()
    {
        // Warns when the player interacts with the pump after the handle is attached but without
        // the bucket in hand.
        if (hasAttachedHandle && isRayLooking && PlayerInputManager.Instance.InteractTriggered && !hasPlacedBucket && !waterbucketInHand.activeInHierarchy)
        {
            warningText.gameObject.SetActive(true);
            warningText.text = "";
            ui.CrosshairColor(Color.red);
            return;
        }
        else if (isRayLooking && PlayerInputManager.Instance.InteractTriggered && !hasPlacedBucket && waterbucketInHand.activeInHierarchy)
        {
            soundMan.PlayerSource.PlayOneShot(bucketPlaceSound);
            hasPlacedBucket = true;
            // The bucket is dropped, moved to waterBucketPosition, made kinematic, turned 90
            // degrees on X, and its ItemPicker is disabled so it cannot be picked up until filling
            // finishes.
            bucketPicked = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
            bucketPicked.GetComponent<ItemPicker>().Drop();
            bucketPicked.transform.position = waterBucketPosition.position;
            bucketPicked.gameObject.GetComponent<Rigidbody>().isKinematic = true;
            bucketPicked.gameObject.transform.rotation = Quaternion.Euler(90, 0, 0);
            bucketPicked.GetComponent<ItemPicker>().enabled = false;
            if (crosshairActive)
            {
                crosshairActive = false;
                ui.IdleCrossHair();
                ui.CrosshairColor(Color.white);
            }
        }
    }

    void fillBucket()   // filling the bucket with particles
    {
        if (hasAttachedHandle && hasPlacedBucket && !hasFilledWater)
        {
            // Until readyToFill runs, each frame queues another call. All of them just set the
            // same flag.
            if (!IsReadyToFill)
            {
                Invoke("readyToFill", 0.1f);
                return;
            }

            if (isRayLooking)
            {
                warningText.gameObject.SetActive(true);
                warningText.text = LanguageManager.GeneralData.HoldToFill;
            }
            // With the default of 5 s, holding for 3 s and later for 2 s more completes the fill.
            // The bucket becomes physical and pickable again, the stream stops, the water object
            // appears, and colliderDisabler ends interaction.
            if (currentTime >= timeForFilling)
            {
                anim.FillingAnimDisable();
                soundMan.SFXSource.Stop();
                bucketPicked.GetComponent<Rigidbody>().isKinematic = false;
                bucketPicked.GetComponent<ItemPicker>().enabled = true;
                warningText.text = "";
                hasFilledWater = true;
                particleStatus(false);
                warningText.gameObject.SetActive(true);
                if (!hasParticleEnabled && hasFilledWater)
                {
                    hasParticleEnabled = true;
                    waterObjectInsidePot.gameObject.SetActive(true);
                    waterObjectInsidePot.GetComponentInChildren<ParticleSystem>().Play();
                }
                
                colliderDisabler();
            }
            // hasFilledWater is checked again here, so in the frame the fill completes the else
            // branch runs and stops the sound, animation and particles.
            if (isRayLooking && isNear && PlayerInputManager.Instance.PlaceItemTriggered > 0 && !hasFilledWater)
            {
                anim.FillingAnimEnable();
                if (!isScreamPlayed && secondCount)
                {
                    isScreamPlayed = true;
                    kamlaScreamSource.Play();
                }

                warningText.gameObject.SetActive(true);
                warningText.text = LanguageManager.GeneralData.FillingWater;
                particleStatus(true);
                currentTime += Time.deltaTime;
                if (!isFilling)
                {
                    soundMan.SFXSource.PlayOneShot(bucketFillingSound);
                    isFilling = true;
                }


            }
            else
            {
                soundMan.SFXSource.Stop();
                anim.FillingAnimDisable();
                isFilling = false;
                particleStatus(false);
            }
        }
    }

    void handpumpWork() // only pumping
    {
        // Handle attached but no bucket placed: pumping still animates and runs the stream with a
        // different sound, but does not add to currentTime.
        if (hasAttachedHandle && !hasPlacedBucket)
        {
            if (isRayLooking)
            {
                warningText.gameObject.SetActive(true);
                warningText.text = "";
                ui.CrosshairColor(Color.red);
            }
            if (isRayLooking && isNear && PlayerInputManager.Instance.PlaceItemTriggered > 0 && !hasFilledWater)
            {
                anim.FillingAnimEnable();
                warningText.gameObject.SetActive(true);
                warningText.text = "";
                ui.CrosshairColor(Color.red);
                particleStatus(true);
                if (!isFilling)
                {
                    soundMan.SFXSource.PlayOneShot(handleAttachSoundNoBucket);
                    isFilling = true;
                }

            }
            else
            {
                soundMan.SFXSource.Stop();
                anim.FillingAnimDisable();
                isFilling = false;
                ui.CrosshairColor(Color.white);
                particleStatus(false);
            }
        }
    }

    void readyToFill()
    {
        IsReadyToFill = true;
    }
    public void colliderEnabler()
    {
        triggerCollider.enabled = true;
    }
    /// <summary>
    /// Clearing isNear stops all stage methods until the player enters the trigger again, which
    /// needs colliderEnabler first.
    /// </summary>
    void colliderDisabler()
    {
        triggerCollider.enabled = false;
        if (crosshairActive)
        {
            crosshairActive = false;
            ui.IdleCrossHair();
        }
        warningText.gameObject.SetActive(false);
        isNear = false;
    }
    public void resetCurrentTime()
    {
        currentTime = 0;
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            isNear = true;
        }

    }

    /// <summary>
    /// Uses the legacy enableEmission property on every entry of waterParticles.
    /// </summary>
    void particleStatus(bool state)
    {
        foreach (var particle in waterParticles)
        {
            particle.enableEmission = state;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // Runs for any collider leaving, not only the player.
        particleStatus(false);
        if (other.gameObject.tag == "Player")
        {
            UIManager.Instance.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            if (handpumpHandle.activeInHierarchy)
            {
                anim.FillingAnimDisable();
            }
            isNear = false;
            if (crosshairActive)
            {
                ui.IdleCrossHair();
                crosshairActive = false;
            }
            
            warningText.gameObject.SetActive(false);
            soundMan.SFXSource.Stop();
        }
    }
}
