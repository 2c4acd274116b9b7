/*
 * Tracks the ingredients and the hand models that show the held item, and in nightmare mode runs a
 * countdown that drops the held item when it runs out. Awake sets the singleton, and Start counts
 * the CourtyardItem children and collects the courtyard go-to points. HandActivate and ItemFind
 * rebuild the lists from the hierarchy through ResetList, and HandDisable, HandEnable and
 * ItemFindFromExistingList read those lists as last built. ItemFind also triggers the courtyard
 * drop on the held item picker and shows the matching strike-through labels. The countdown runs
 * only while an item is equipped and not flagged as a no-timer item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; 
using TMPro;

public class ItemManager : MonoBehaviour
{
    [Header("Relevant Values")]
    public float PickUpRange;
    public float countItems = 6;

    [HideInInspector]
   public List<GameObject> Ingredients = new List<GameObject>();

    public GameObject CourtyardParticleActivation;
    List<GameObject> IngredientsTextStrike = new List<GameObject>();
    public Transform IngredientsParent;
    [SerializeField]
    private Transform IngredientsTextStrikeParent;
    [SerializeField]
    private Transform ingredientsTextParent;

    [SerializeField]
    private Transform objectiveMenuTextStrikeParent;


    List<Text> ingredientsText = new List<Text>();

    [SerializeField]
    private Transform handsParent;
    List<GameObject> handsWithItems = new List<GameObject>();
    List<GameObject> objectiveIngredientsStrike = new List<GameObject>();

    public static ItemManager Instance;

    public Transform itemParent;

    /// <summary>
    /// Index into handsWithItems chosen by HandActivate, which HandDisable and HandEnable reuse.
    /// </summary>
    private int currentHand;

    [Header("Equipped Status")]
    [HideInInspector]
    public bool Equipped;

    [Header("Courtyard GoTo")]
    [SerializeField]
    private bool isOuterArea;
    [SerializeField]
    private Transform goToPointsParent;

    List<Transform> courtyardGoToPoints = new List<Transform>();

    [Header("Item Drop Timer")]
    [SerializeField]
    private bool isNightmareMode;

    /// <summary>
    /// Seconds left before the held item is dropped. It starts at dropTimerLimit in nightmare mode
    /// and is refilled after a drop or when the item is unequipped.
    /// </summary>
    private float itemTimer;

    [SerializeField]
    private float dropTimerLimit = 120;

    [SerializeField]
    private TMP_Text timerText;

    private string formattedTime;

    [SerializeField]
    private AudioClip dropSoundClip;

    private bool isNoTimerItem;
    private void Awake()
    {
        Instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
           itemTimer = 0;

        // The Inspector value is overwritten by the actual number of ingredients, the children
        // tagged CourtyardItem.
        countItems = 0;
        for (int i = 0; i < IngredientsParent.childCount; i++)
        {
            if (IngredientsParent.GetChild(i).CompareTag("CourtyardItem"))
                countItems++;
        }

        if (!isOuterArea)
        {
            addGoToPoints();
        }

        if (isNightmareMode)
        {
            itemTimer = dropTimerLimit;
        }

    }

    // Update is called once per frame
    void Update()
    {
        if (isNightmareMode && !isNoTimerItem)
        {
            dropTimer();
        }

    }

    private void addGoToPoints()
    {
        // GetComponentsInChildren also returns the parent's own Transform and deeper descendants,
        // so the parent is skipped here.
        foreach (var child in goToPointsParent.GetComponentsInChildren<Transform>())
        {
            if(child!= null  && child != goToPointsParent)
                courtyardGoToPoints.Add(child);

         }
    }


    void ResetList()
    {


        Ingredients.Clear();
        ingredientsText.Clear(); 
        handsWithItems.Clear();


        // Only children tagged CourtyardItem count as ingredients, so their order here defines the
        // indices ItemFind returns.
        for (int i = 0; i < IngredientsParent.childCount; i++)
        {
            if(IngredientsParent.GetChild(i).CompareTag("CourtyardItem"))
                Ingredients.Add(IngredientsParent.GetChild(i).gameObject);


        }

        

        for (int i = 0; i < ingredientsTextParent.childCount; i++)
        {


            ingredientsText.Add(ingredientsTextParent.GetChild(i).GetComponent<Text>());


        }

        for (int i = 0; i < ingredientsTextParent.childCount; i++)
        {

            IngredientsTextStrike.Add(IngredientsTextStrikeParent.GetChild(i).gameObject);

        }

        if (!isOuterArea)
        {
            for (int i = 0; i < objectiveMenuTextStrikeParent.childCount; i++)
            {

                objectiveIngredientsStrike.Add(objectiveMenuTextStrikeParent.GetChild(i).gameObject);


            }
        }


        for (int i = 0; i < handsParent.childCount; i++)
        {
            handsWithItems.Add(handsParent.GetChild(i).gameObject);

        }
    }

    private void dropTimer()
    {
        if (IsEquipped())
        {
            itemTimer -= Time.deltaTime;

            if(itemTimer<0)
            {
                itemTimer = 0;
            }

            // For example, 125.7 seconds gives FloorToInt(2.095) = 2 and FloorToInt(5.7) = 5,
            // shown as "2:05".
            formattedTime = string.Format("{0:0}:{1:00}", Mathf.FloorToInt(itemTimer / 60), Mathf.FloorToInt(itemTimer % 60));
            timerText.text = formattedTime;

            if (!timerText.gameObject.activeInHierarchy)
            {
                timerText.gameObject.SetActive(true);
            }

            // On expiry, the held item is dropped, RandomGenMan resets spawn points and items, a
            // drop sound plays, and the countdown restarts from dropTimerLimit.
            if (itemTimer <= 0)
            {
                DropItems();


                GameManager.Instance.RandomGenMan.ResetSpawnPoints();
                GameManager.Instance.RandomGenMan.ResetItems();
                SoundManager.Instance.SFXSource.PlayOneShot(dropSoundClip);
                itemTimer = dropTimerLimit;
            }
        }
        else if (!IsEquipped() && timerText.gameObject.activeInHierarchy)
        {
            // This runs once per unequip, because the check needs the label still active, and it
            // refills the countdown for the next pickup.
            timerText.gameObject.SetActive(false);
            itemTimer = dropTimerLimit;
        }
    }



    public void HandActivate(string nameOfItem)
    {

        ResetList();
        // The bound matches handsWithItems just rebuilt by ResetList. If several hands share the
        // name, all are activated and the last one becomes currentHand.
        for (int i = 0; i < handsParent.childCount; i++)
        {
            if (handsWithItems[i].name == nameOfItem)
            {
                handsWithItems[i].SetActive(true);
                currentHand = i;
            }
        }
    }

    public void HandDisable()
    {
        handsWithItems[currentHand].SetActive(false);
    }


    public void HandEnable()
    {
        handsWithItems[currentHand].SetActive(true);
    }


    public void SetEquipped(bool equipped)
    {
        Equipped = equipped;
    }

    public void SetNoTimerItem(bool noTimerItem)
    {
        isNoTimerItem = noTimerItem;
    }

    public bool IsEquipped()
    {
        return Equipped;
    }



    public int ItemFind(string nameOfItem)
    {
        ResetList();
        // Returns 0 when no ingredient has the name, the same as a match at index 0. With
        // duplicate names, the last index wins.
        int index = 0;
        for (int i = 0; i < Ingredients.Count; i++)
        {
            if (Ingredients[i].name == nameOfItem)
            {
                index = i;
            }
        }


        // Before returning, the held item picker drops its item into the courtyard and the name is
        // struck out on the canvases.
        GameManager.Instance.CurrentlyHoldingItemPicker.DropCourtyard();


        itemCanvasNote(nameOfItem);


        return index;
    }



    /// <summary>
    /// Same search as ItemFind, but it neither rebuilds the lists nor has side effects, so it reads
    /// whatever the last ResetList left.
    /// </summary>
    public int ItemFindFromExistingList(string nameOfItem)
    {
        int index = 0;
        for (int i = 0; i < Ingredients.Count; i++)
        {

            if (Ingredients[i].name == nameOfItem)
            {
                index = i;
            }
        }

        return index;
    }

    public void CourtyardGoToCall()
    {
        // In nightmare mode the enemy switches to a chase. Otherwise it is sent to a random go-to
        // point, since the integer Random.Range excludes its upper bound and picks from 0 to Count
        // - 1.
        if(JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
        {
            GameManager.Instance.EnemyRef.KamlaChaseSwitch();
        }
        else
        {
            GameManager.Instance.EnemyRef.GoToTriggerCalling(courtyardGoToPoints[Random.Range(0, courtyardGoToPoints.Count)], false);

        }
        
    }

    public void DropItems()
    {
      

            // Any exception, such as no ItemPicker under the container, is caught and ignored, so
            // nothing is dropped and the timer is left as is.
            try
        {
            GameManager.Instance.Player.ItemContainer.GetComponentInChildren<ItemPicker>().Drop();


            if (JsonSaveSystem.CurrentSettings.IsNightmareModeActive)
            {
                timerText.gameObject.SetActive(false);
                itemTimer = dropTimerLimit;
            }
        }
            catch
            {


            }
                

    }

    private void itemCanvasNote(string nameOfItem)
    {
        for (int i = 0; i < IngredientsTextStrikeParent.childCount; i++)
        {
            // Labels are matched by the ingredient name plus " Strike", so an item named X reveals
            // the label "X Strike".
            if (IngredientsTextStrike[i].name == nameOfItem + " Strike")
            {
                IngredientsTextStrike[i].gameObject.SetActive(true);


            }
        }

        if (!isOuterArea)
        {
            for (int i = 0; i < objectiveMenuTextStrikeParent.childCount; i++)
            {

                if (objectiveIngredientsStrike[i].name == nameOfItem + " Strike")
                {
                    objectiveIngredientsStrike[i].gameObject.SetActive(true);


                }
            }
        }
    }

} 
