/*
 * Runs a two-pour fire-extinguishing interaction. While the player is inside the trigger and the
 * fire still burns, Update toggles the crosshair from the look state and then checks for an
 * interact press. Pressing interact while the referenced Handpump has no water gives a warning, a
 * feedback sound and a red crosshair. Holding the filled bucket instead uses up the water. The
 * first pour halves the fire and hands the pump back for a refill; the second stops emission,
 * drops the bucket and disables the fire after short delays.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FireBox : Lookable
{
    #region --> For Pickup
    [Header("For Pickup")]
    [SerializeField] bool isNear = false;

    #endregion

    #region --> Water Things
    [SerializeField] Handpump handpumpRef;

    #endregion

    #region --> Extinguish fire
    [Header("Extinguish Fire")]
    [SerializeField] GameObject fireParticles;
    [SerializeField] ParticleSystem explosionParticle;
    [SerializeField] List<ParticleSystem> fireParticlesList;
    [SerializeField] GameObject waterInsidePot;

    /// <summary>
    /// Counts successful pours. At 0 the next pour is the first; at 1 it is the final one, which
    /// also sets hasExtinguishedFire and stops Update from calling in here.
    /// </summary>
    int count;
    /// <summary>
    /// Set on the first pour, not the last. FireParticleSystemDistance stops changing emission once
    /// this is true.
    /// </summary>
    public bool OnceExtinguished = false;

    #endregion

    #region --> Canvas
    [Header("Canvas")]
    [SerializeField] Text warningText;

    #endregion

    #region --> Sound       
    [Header("Sound")]
    SoundManager soundMan;
    [SerializeField] AudioClip fireExtinguishingSound;

    #endregion

    #region --> Miscellaneous
    [Header("Miscellaneous")]
    bool hasExtinguishedFire;
    GameObject itemPicked;
    [SerializeField] GameObject bucketInHand;
    #endregion

    #region --> UI
    UIManager ui;
    bool crosshairActive = false;
    #endregion



    #region --> Unity Functions
    void Start()
    {
        soundMan = SoundManager.Instance;
        warningText.text = " ";
        ui = UIManager.Instance;
    }
    void Update()
    {
        if (isNear && !hasExtinguishedFire)
        {
            raycastCheck();
            extinguishFire();
        }
    }
    #endregion

    void raycastCheck()
    {
        if (isRayLooking)
        {
            // Guard so InteractCrosshair is called once, when looking starts, rather than every
            // frame.
            if(!crosshairActive)
            {
                crosshairActive = true;
                ui.InteractCrosshair();
            }
            
            
        }
        else
        {
            if (crosshairActive)
            {
                crosshairActive = false;
                ui.IdleCrossHair();
                ui.CrosshairColor(Color.white);
            }
             
            warningText.gameObject.SetActive(false);
        }
    }
    void extinguishFire()
    {
        // Checked before the bucket branch, so any interact while the pump's hasFilledWater is
        // false lands here, whether or not the bucket is held.
        if ( isRayLooking && !hasExtinguishedFire && PlayerInputManager.Instance.InteractTriggered && handpumpRef.hasFilledWater == false)    // if not using bucket
        {
            warningText.gameObject.SetActive(true);
            soundMan.FeedbackNoSound();
            ui.CrosshairColor(Color.red);
            waterInsidePot.gameObject.SetActive(false);
            return;
        }
        else if (isRayLooking && bucketInHand.activeInHierarchy && !hasExtinguishedFire && PlayerInputManager.Instance.InteractTriggered && handpumpRef.hasFilledWater == true)	// if using bucket
        {
            // Reached only with water filled and the bucket active in the hierarchy. The sound
            // plays on both pours.
            soundMan.SFXSource.PlayOneShot(fireExtinguishingSound);
            if (count == 0)
            {
                warningText.text = " ";
                ui.CrosshairColor(Color.red);
                warningText.gameObject.SetActive(true);
                // Resets the pump for a second fill. Clearing hasFilledWater, IsReadyToFill and
                // currentTime makes its fillBucket start over. secondCount lets its scream source
                // play on the refill. colliderEnabler turns back on the trigger that the pump
                // disabled when filling completed.
                handpumpRef.hasFilledWater = false;
                handpumpRef.IsReadyToFill = false;
                handpumpRef.secondCount = true;
                bucketInHand.GetComponent<Animation>().Play();
                handpumpRef.resetCurrentTime();
                handpumpRef.hasPlacedBucket = false;
                particleSystemReducer();
                fireParticles.GetComponent<AudioSource>().volume = 0.6f;
                handpumpRef.colliderEnabler();
                count++;
                OnceExtinguished = true;
                return;
            }
            else if(count == 1)
            {
                count++;
                ui.IdleCrossHair();
                ui.CrosshairColor(Color.white);
                crosshairActive = false;
                // Takes the first child of the player's item container as the held bucket and
                // stores it so bucketDrop can act on it after the delay.
                itemPicked = GameManager.Instance.Player.ItemContainer.GetChild(0).gameObject;
                bucketInHand.GetComponent<Animation>().Play();
                hasExtinguishedFire = true;
                // The bucket drops at 0.3 s and the fire object is disabled at 0.6 s. Invoke finds
                // these methods by their string names, so renaming them breaks the calls.
                Invoke("bucketDrop", 0.3f);
                particleSystemStopper();
                Invoke("disableFireBox", 0.6f);
            }
           
        }
        
    }
    void bucketDrop()
    {
        itemPicked.GetComponent<ItemPicker>().Drop();
        itemPicked.SetActive(false);
        fireParticles.GetComponent<AudioSource>().volume = 0f;               
    }
    void disableFireBox()
    {
        fireParticles.SetActive(false);
        gameObject.SetActive(false);
    }
    void particleSystemReducer()
    {  
        // Lowers the fire by 1 unit and halves each listed emission rate; for example 40 per
        // second becomes 20.
        fireParticles.transform.localPosition -= new Vector3(0, 1f, 0);
        explosionParticle.Play();
        for (int i  = 0; i < fireParticlesList.Count; i++)
        {          
            fireParticlesList[i].emissionRate = (fireParticlesList[i].emissionRate / 2);
        }
        
    }

    void particleSystemStopper()
    {
        explosionParticle.Play();
        for (int i = 0; i < fireParticlesList.Count; i++)
        {
            fireParticlesList[i].enableEmission = false;
        }
        // Emission is switched off first, then the fire is lowered a further 4 units.
        fireParticles.transform.localPosition -= new Vector3 (0, 4f, 0);

    }


    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            isNear = true;
           
        }
    }
    private void OnTriggerExit(Collider other)
    {
        // Leaving resets the crosshair and hides the warning at any point in the sequence. The
        // pour count is kept.
        if (other.gameObject.tag == "Player")
        {
            isNear = false;
            crosshairActive = false;
            ui.IdleCrossHair();
            ui.CrosshairColor(Color.white);
            warningText.gameObject.SetActive(false);
        }
    }
}
