/*
 * Placement spot for one recipe item in the courtyard. When the player enters the trigger holding
 * MyItem, the held item's collider is remembered. While the PlaceCircleCourtyard is looked at,
 * holding the place input fills the circleE image and plays the chants; holding for the chant
 * clip's full length completes the placement. Placing reveals the matching ingredient and this
 * spot's meshes, lowers ItemManager.countItems, may send the enemy toward the courtyard, then
 * destroys the held item and disables this component. Leaving the trigger or an enemy kill cancels
 * the hold and stops the chants.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ItemInCourtyard : MonoBehaviour
{
    [SerializeField]
    private GlobalConstants.RECIPE_ITEM MyItem;
    [SerializeField]
    private float timeForHold = 1f;

    [SerializeField]
    private string textString = "Hold E To Place";
    /// <summary>
    /// Holds this object's and its direct children's MeshRenderers, so the placed model stays
    /// hidden until placement completes.
    /// </summary>
    List<MeshRenderer> renderers = new List<MeshRenderer>();
    [SerializeField]
    private ParticleSystem particleSystem;
    [SerializeField]
    private PlaceCircleCourtyard placeCircle;
    bool isActivated;
    MeshRenderer meshRenderer;
    [SerializeField]
    GameObject pressE;
    Collider itemCollider;
    bool isCompleted;
    [SerializeField]
    AudioClip chants;
    ItemManager itemMan;

    [Header("Time")]
    float time;

    bool isHoldDone;

    [SerializeField]
    private GameObject circleE;

    [Header("Chants")]
    bool soundPlaying;

    [Header("UI")]
    UIManager ui;
    void Start()
    {
        particleSystem = GetComponentInChildren<ParticleSystem>();
        // Replaces the serialized references with the child particle system and the circle found
        // above it.
        placeCircle = particleSystem.GetComponentInParent<PlaceCircleCourtyard>();

        ui = UIManager.Instance;
        itemMan = ItemManager.Instance;
        // Stays null until a trigger entry while holding MyItem; placeItem dereferences it.
        itemCollider = null;
        rendererListAdd();
        DisableMeshRenderer();
        circleE.SetActive(false);

        soundPlaying = false;
        // The hold time equals the chant clip length, so a 6-second clip needs 6 seconds of
        // holding.
        timeForHold = chants.length;
        textString = LanguageManager.GeneralData.HoldEToPlace;
        
    }
    void rendererListAdd()
    {
        meshRenderer = GetComponent<MeshRenderer>();
        if (meshRenderer != null)
        {
            renderers.Add(meshRenderer);
        }

        for (int i = 0; i < transform.childCount; i++)
        {
            meshRenderer = transform.GetChild(i).GetComponent<MeshRenderer>();
            if (meshRenderer != null)
            {
                renderers.Add(meshRenderer);
            }
        }
    }
    void deathManagement()
    {
        if (isActivated)
        {
            if (GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill)
            {
                isActivated = false;
                ParticleSystemDisable();
                pressE.SetActive(false);
                circleE.SetActive(false);
                ui.TextDeactivate();
                if (soundPlaying)
                {
                    soundPlaying = false;
                    SoundManager.Instance.SFXSource.Stop();
                }
                
            }
        }
    }
    public void DisableMeshRenderer()
    {
        for (int i = 0; i < renderers.Count; i++)
        {
            renderers[i].enabled = false;
        }
    }
    public void EnableMeshRenderer()
    {
        for (int i = 0; i < renderers.Count; i++)
        {
            renderers[i].enabled = true;
        }
    }
    public void ParticleSystemEnable()
    {
        if (!particleSystem.isPlaying)
        {
            particleSystem.Play();
        }
    }
    public void ParticleSystemDisable()
    {
        particleSystem.Stop();
    }
    void Update()
    {
        holdButton();
        placeItem();
        pressEActivators();
        deathManagement();
    }

    private void placeItem()
    {
        
        if (isActivated && isHoldDone)
        {
            isCompleted = true;
            // ItemFind receives the held object's name, and its result indexes Ingredients
            // directly.
            int index = itemMan.ItemFind(itemCollider.name);
            itemMan.Ingredients[index].gameObject.SetActive(true);
            itemMan.countItems--;
            // Combined with the inner check, the enemy is sent toward the courtyard only when it
            // is active and the remaining count is not 4; for example, a count dropping from 5 to
            // 4 sends no call.
            if (!(GameManager.Instance.EnemyGameObject.activeInHierarchy) || (itemMan.countItems != 4))
            {

                if (GameManager.Instance.EnemyGameObject.activeInHierarchy)
                {
                    itemMan.CourtyardGoToCall();
                    SoundManager.Instance.GoToItemPlacedSound();
                }


            }


            EnableMeshRenderer();
            ParticleSystemDisable();

            if (itemMan.countItems != 0)
            {
                pressE.SetActive(false);
                circleE.SetActive(false);
                ui.TextDeactivate();
            }
            // The last placement hands off to ItemPicker.FinalItemDrop and, unlike the branch
            // above, leaves the UI text active.
            if (itemMan.countItems == 0)
            {
                itemCollider.gameObject.GetComponent<ItemPicker>().FinalItemDrop();

                pressE.SetActive(false);
                circleE.SetActive(false);
            }



            // Disabling this component stops Update, so placement runs only once; the held item is
            // destroyed after that.
            GetComponent<ItemInCourtyard>().enabled = false;
            Destroy(itemCollider.gameObject);

        }
    }

    void holdButton()
    {

        // PlaceItemTriggered is compared as a number, so any positive value counts as holding.
        if (isActivated && placeCircle.isRayLooking && !isHoldDone && PlayerInputManager.Instance.PlaceItemTriggered > 0)
        {
            time += Time.deltaTime;
            ui.TextDeactivate();
            // fillAmount grows from 0 to 1 as time approaches timeForHold, e.g. 0.5 after half the
            // clip length.
            circleE.GetComponent<Image>().fillAmount = time / timeForHold;
            playChants();
        }
        else
        {
            // Releasing early resets progress to zero rather than pausing it, and stops the
            // chants.
            if (time > 0)
            {
                time = 0;
                circleE.GetComponent<Image>().fillAmount = time / timeForHold;
                if (soundPlaying)
                {
                    soundPlaying = false;
                    SoundManager.Instance.SFXSource.Stop();
                }
            }

            if (isActivated && placeCircle.isRayLooking && !isHoldDone)
            {
                ui.TextActivate(textString);
            }

        }

        // Once set, isHoldDone stays true; placeItem runs next in Update and acts on it in the
        // same frame.
        if (isActivated && time >= timeForHold)
        {
            isHoldDone = true;
            circleE.GetComponent<Image>().fillAmount = 0;
        }
    }

    void playChants()
    {
        if (!soundPlaying)
        {
            soundPlaying = true;
            SoundManager.Instance.ChantSoundPlay(chants);
        }

    }
    private void pressEActivators()
    {
        if (isActivated && placeCircle.isRayLooking && !isCompleted)
        {
            pressE.SetActive(true);
            circleE.SetActive(true);

        }
        else if (isActivated && !(placeCircle.isRayLooking))
        {
            pressE.SetActive(false);
            circleE.SetActive(false);
            ui.TextDeactivate();
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // Any collider entering arms the spot as long as MyItem is held; the collider is taken
        // from the held item's picker, not from other.
        if (GameManager.Instance.CurrentlyHoldingItem == MyItem)
        {
            isActivated = true;
            itemCollider = GameManager.Instance.CurrentlyHoldingItemPicker.GetComponent<Collider>();

        }

    }
    private void OnTriggerExit(Collider other)
    {
        // Any collider leaving clears the state, whatever its tag.
        isActivated = false;
        pressE.SetActive(false);
        ui.TextDeactivate();
        circleE.SetActive(false);
        if (soundPlaying)
        {
            soundPlaying = false;
            SoundManager.Instance.SFXSource.Stop();
        }
    }
}
