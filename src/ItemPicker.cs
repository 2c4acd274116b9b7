/*
 * Lets the player pick up, carry and drop a scene item, with crosshair, outline and message
 * feedback. Each frame Update sorts the situation with canPickItem or cannotPickItem, which weigh
 * distance to the player, ItemManager's equipped state, hiding, enemy state and isRayLooking;
 * certain item names also wait on unlock flags before reacting. pickUp and AutoPickUp parent the
 * object to the player's item container, make it a kinematic trigger, hide its meshes and show a
 * hand model, while Drop, DropCourtyard and FinalItemDrop undo parts of that. ItemManager's
 * equipped flag, GameManager's held picker and the player's IsHavingItem flag are the state shared
 * with other items.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ItemPicker : Lookable
{
    public GlobalConstants.RECIPE_ITEM MyItem;
    /// <summary>
    /// Both strings are overwritten in Start with the localized AlreadyHolding and Headhunted
    /// texts.
    /// </summary>
    [SerializeField] string textString = "Already Holding An Item";
    [SerializeField] string headhunted = "Cannot Pick an Item while being Headhunted";

    /// <summary>
    /// Start appends every direct child MeshRenderer to whatever the inspector holds here; an empty
    /// list makes the renderer helpers switch the object's own MeshRenderer instead.
    /// </summary>
    [Header("Mesh Renderer")]
    [SerializeField] private List<MeshRenderer> meshRenderersList = new List<MeshRenderer>();
    
    [Header("Required Fields")]
    Rigidbody rb;
    BoxCollider coll;
    Transform playerpos;
    Transform itemContainer;
    Transform itemParentLoc;
    PlayerMovement player;
    [SerializeField] AudioClip itemSound;
    [SerializeField] bool isNotCourtyardItem;
    [SerializeField] bool noParticleSystem;
    [SerializeField] bool noUIPanel;
    
    [Header("Relevant Values")]
    ItemManager itemRef;
    SoundManager soundMan;
    Enemy enemyRef;
    private UIManager ui;
    /// <summary>
    /// Set when this item turned the interact crosshair on, so the out-of-range branch resets the
    /// crosshair once rather than every frame.
    /// </summary>
    bool crosshairActive;
    Outline outline;
    /// <summary>
    /// textEnabled marks that a rejection message is up; enabledOnce makes sure the message and
    /// crosshair are cleared a single time after textEnabled drops.
    /// </summary>
    bool textEnabled;
    bool enabledOnce;

    /// <summary>
    /// Picked in Start by findMyDataInScriptable; it keeps the inspector value when no name
    /// matches.
    /// </summary>
    [Header("For UI Panel - Filled at runtime")]
    [SerializeField] private ItemData myItemData;

    /// <summary>
    /// Fills the references that Update and the pickup methods use, so those rely on it having run
    /// first.
    /// </summary>
    void Start()
    {
        soundMan = SoundManager.Instance;
        player = GameManager.Instance.Player;
        itemContainer = player.ItemContainer;
        itemParentLoc = ItemManager.Instance.itemParent;
        enemyRef = GameManager.Instance.EnemyRef;
        ui = UIManager.Instance;
        
        rb = GetComponent<Rigidbody>();
        coll = GetComponent<BoxCollider>();
        itemRef = ItemManager.Instance;
        outline = this.gameObject.GetComponent<Outline>();
        outline.enabled = false;

        // Every direct child with a MeshRenderer is added.
        for (int i = 0; i < gameObject.transform.childCount; i++)
        {
            MeshRenderer childRenderer = gameObject.transform.GetChild(i).GetComponent<MeshRenderer>();
            if (childRenderer != null)
            {
                meshRenderersList.Add(childRenderer);
            }
        }

        // The two checks are exclusive: with an item already equipped this one starts as a
        // kinematic trigger, otherwise as a normal physics body.
        if (!itemRef.IsEquipped())
        {
            rb.isKinematic = false;
            coll.isTrigger = false;
        }
        if (itemRef.IsEquipped())
        {
            rb.isKinematic = true;
            coll.isTrigger = true;
        }

        findMyDataInScriptable();

        textString = LanguageManager.GeneralData.AlreadyHolding;
        headhunted = LanguageManager.GeneralData.Headhunted;
    }

    /// <summary>
    /// Takes the first AllItemData entry whose ItemName is a substring of this object's name, so
    /// list order decides ties: an object named "AB" matches an entry "A" if it comes before an
    /// entry "AB".
    /// </summary>
    void findMyDataInScriptable()
    {
        for (int i = 0; i < LanguageManager.AllItemData.Count; i++)
        {
            if (transform.gameObject.name.Contains(LanguageManager.AllItemData[i].ItemName))
            {
                myItemData = LanguageManager.AllItemData[i];
                break;
            }
        }
    }

    void Update()
    {
        // Refreshed each frame so the distance checks follow the player.
        playerpos = player.transform;

        if (canPickItem())
        {
            // Camphor lights up only once the statue is unlocked; before that, looking at it
            // changes nothing here.
            if (this.gameObject.name == "Camphor")
            {
                if (GameManager.Instance.statueManager.Unlocked)
                {
                    ui.InteractCrosshair();
                    crosshairActive = true;
                    outline.enabled = true;
                    ui.CrosshairColor(Color.white);
                }
            }
            else
            {
                // Other items show the crosshair at once, but the Prayer Book's outline waits
                // until the suitcase is unlocked.
                ui.InteractCrosshair();
                crosshairActive = true;
                ui.CrosshairColor(Color.white);
                if (this.gameObject.name == "Prayer Book")
                {
                    if (GameManager.Instance.SuitcaseCamSwitchRef.unlocked)
                    {
                        outline.enabled = true;
                    }
                }
                else
                {
                    outline.enabled = true;
                }
            }
            
            // Each named item adds its own unlock conditions to the interact press; the Prayer
            // Book also needs the suitcase view closed and FinalOut set.
            if (this.gameObject.name == "Prayer Book")
            {
                if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.SuitcaseCamSwitchRef.unlocked && !GameManager.Instance.SuitcaseCamSwitchRef.IsInSuitcaseMode && GameManager.Instance.SuitcaseCamSwitchRef.FinalOut)
                {
                    pickUp();
                    ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
                    GameManager.Instance.Panel.PlaceItemPanel();
                }
            }
            else if (this.gameObject.name == "GangaJal")
            {
                if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.GlassShelfRef.unlocked)
                {
                    pickUp();
                    ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
                    GameManager.Instance.Panel.PlaceItemPanel();
                }
            }
            else if (this.gameObject.name == "Smudge Stick")
            {
                if (PlayerInputManager.Instance.InteractTriggered)
                {
                    // Smudge Stick opens the info panel without calling PlaceItemPanel.
                    pickUp();
                    ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
                }
            }
            else if (this.gameObject.name == "Camphor")
            {
                if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.statueManager.Unlocked)
                {
                    pickUp();
                    ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
                    GameManager.Instance.Panel.PlaceItemPanel();
                }
            }
            else if (PlayerInputManager.Instance.InteractTriggered)
            {
                pickUp();
                // The panel opens only with matched item data, for courtyard items, and when
                // noUIPanel is off.
                if (myItemData != null && !isNotCourtyardItem && !noUIPanel)
                {
                    ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
                    GameManager.Instance.Panel.PlaceItemPanel();
                }
            }
        }
        else
        {
            // The same name checks run here, but a press ends in the rejection feedback of
            // NegetiveInteract instead of a pickup.
            if (cannotPickItem())
            {
                if (this.gameObject.name == "Prayer Book")
                {
                    if (GameManager.Instance.SuitcaseCamSwitchRef.unlocked)
                    {
                        outline.enabled = true;
                        ui.InteractCrosshair();
                    }
                }
                else
                {
                    ui.InteractCrosshair();
                    // Camphor gets the crosshair here but never the outline.
                    if (this.gameObject.name != "Camphor")
                    {
                        outline.enabled = true;
                    }
                }
                
                
                if (this.gameObject.name == "Prayer Book")
                {
                    if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.SuitcaseCamSwitchRef.unlocked && !GameManager.Instance.SuitcaseCamSwitchRef.IsInSuitcaseMode && GameManager.Instance.SuitcaseCamSwitchRef.FinalOut)
                    {
                        NegetiveInteract();
                    }
                }
                else if (this.gameObject.name == "GangaJal")
                {
                    if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.GlassShelfRef.unlocked)
                    {
                        NegetiveInteract();
                    }
                }
                else if (this.gameObject.name == "Smudge Stick")
                {
                    if (PlayerInputManager.Instance.InteractTriggered)
                    {
                        NegetiveInteract();
                    }
                }
                else if (this.gameObject.name == "Camphor")
                {
                    ui.InteractCrosshair();
                    if (PlayerInputManager.Instance.InteractTriggered && GameManager.Instance.statueManager.Unlocked)
                    {
                        NegetiveInteract();
                    }
                }
                else if (PlayerInputManager.Instance.InteractTriggered)
                {
                    NegetiveInteract();
                }
            }
            else
            {
                // Leaving reach clears textEnabled; a shown rejection message stays up while the
                // player remains within PickUpRange, even after looking away, and is cleared once
                // they step out.
                if ((playerpos.position - transform.position).magnitude >= itemRef.PickUpRange)
                {
                    textEnabled = false;
                }
                // enabledOnce makes this reset run once per shown message.
                if (!textEnabled && enabledOnce)
                {
                    ui.TextDeactivate();

                    ui.IdleCrossHair();
                    ui.CrosshairColor(Color.white);
                    enabledOnce = false;
                }
                outline.enabled = false;
                if (crosshairActive)
                {
                    crosshairActive = false;
                    ui.IdleCrossHair();
                    ui.CrosshairColor(Color.white);
                }
            }
        }

        // A progressive restart forces the held item back to the world.
        if (ui.IsProgressiveRestart)
        {
            // Only the picker GameManager records as held drops, so other items ignore the
            // restart.
            if (GameManager.Instance.CurrentlyHoldingItemPicker == this)
            {
                Drop();
            }
        }
        // While any item is equipped, the hand model follows the hiding state each frame: hidden
        // while hiding, shown otherwise.
        if (itemRef.IsEquipped())
        {
            if (player.IsHiding)
            {
                itemRef.HandDisable();
            }
        }
        if (itemRef.IsEquipped())
        {
            if (!player.IsHiding)
            {
                itemRef.HandEnable();
            }
        }
    }

    /// <summary>
    /// Shows why a pickup was refused: the headhunted text while the enemy chases or is in go-to,
    /// otherwise the holding text unless the item panel is open, in which case only the sound and
    /// red crosshair appear. Setting textEnabled and enabledOnce lets Update clear the message
    /// later.
    /// </summary>
    void NegetiveInteract()
    {
        if (enemyRef.IsChasing || enemyRef.IsInGoTo)
        {
            ui.TextActivate(headhunted);
        }
        else if (!UIManager.Instance.uiPanel.activeInHierarchy)
        {
            ui.TextActivate(textString);
        }
        SoundManager.Instance.FeedbackNoSound();
        ui.CrosshairColor(Color.red);
        textEnabled = true;
        enabledOnce = true;
    }

    /// <summary>
    /// With no child renderers the root renderer is hidden; Thali additionally hides its root
    /// because it renders both.
    /// </summary>
    void meshRendererDisabler()
    {
        if (meshRenderersList.Count == 0)
        {
            gameObject.GetComponent<MeshRenderer>().enabled = false;
            return;
        }

        for (int i = 0; i < meshRenderersList.Count; i++)
        {
            meshRenderersList[i].enabled = false;
        }

        if (gameObject.name == "Thali")
        {
            gameObject.GetComponent<MeshRenderer>().enabled = false;
        }
    }

    /// <summary>
    /// Reverses meshRendererDisabler case for case, including the Thali root.
    /// </summary>
    void meshRendererEnabler()
    {
        if (meshRenderersList.Count == 0)
        {
            gameObject.GetComponent<MeshRenderer>().enabled = true;
            return;
        }
        for (int i = 0; i < meshRenderersList.Count; i++)
        {
            meshRenderersList[i].enabled = true;
        }

        if (gameObject.name == "Thali")
        {
            gameObject.GetComponent<MeshRenderer>().enabled = true;
        }
    }

    /// <summary>
    /// Needs empty hands, reach within PickUpRange, no hiding, no enemy kill, chase or go-to, and
    /// the look ray on this object.
    /// </summary>
    bool canPickItem()
    {
        float distance = Vector3.Distance(playerpos.transform.position, transform.position);
        return !itemRef.IsEquipped() && distance <= itemRef.PickUpRange && !player.IsHiding && !enemyRef.IsKilling && !enemyRef.IsChasing && !enemyRef.IsInGoTo && isRayLooking;
    }

    /// <summary>
    /// True in two cases: another item is held, or hands are empty while the enemy chases or is in
    /// go-to; both need reach, no hiding and the look ray. The holding case ignores the chase
    /// state, and the hunted case ignores IsKilling.
    /// </summary>
    bool cannotPickItem()
    {
        float distance = Vector3.Distance(playerpos.transform.position, transform.position);
        bool alreadyHolding = itemRef.IsEquipped() && distance <= itemRef.PickUpRange && !player.IsHiding && !enemyRef.IsKilling && isRayLooking;
        bool beingHunted = !itemRef.IsEquipped() && distance <= itemRef.PickUpRange && !player.IsHiding && isRayLooking && (enemyRef.IsChasing || enemyRef.IsInGoTo);
        return alreadyHolding || beingHunted;
    }

    /// <summary>
    /// GameManager is told first, then the equipped flag is set; clearing isRayLooking stops the
    /// look-based checks until the look ray sets it again. Parenting with zero local position and
    /// rotation snaps the item into the container, and the kinematic trigger keeps physics from
    /// moving it there.
    /// </summary>
    void pickUp()
    {
        GameManager.Instance.ItemPicked(this.MyItem, this);
        itemRef.SetEquipped(true);
        if (isNotCourtyardItem)
        {
            itemRef.SetNoTimerItem(true);
        }
        isRayLooking = false;
        transform.SetParent(itemContainer);
        transform.localPosition = Vector3.zero;
        transform.localRotation = Quaternion.Euler(Vector3.zero);
        player.IsHavingItem = true;
        rb.isKinematic = true;
        coll.isTrigger = true;
        soundMan.ItemPickSound(itemSound);
        meshRendererDisabler();
        itemRef.HandActivate(transform.gameObject.name);
        
        // Najar Battu also starts the courtyard go-to event and its sound.
        if (transform.gameObject.name == "Najar Battu")
        {
            itemRef.CourtyardGoToCall();
            SoundManager.Instance.GoToItemPlacedSound();
        }
        
        // Items other than Smudge Stick look up their courtyard counterpart in Ingredients by
        // name, turn on its particles unless noParticleSystem is set, and make its rigidbody
        // kinematic if it has one.
        if (transform.gameObject.name != "Smudge Stick")
        {
            int index = ItemManager.Instance.ItemFindFromExistingList(transform.gameObject.name);
            if (!noParticleSystem)
            {
                ItemManager.Instance.Ingredients[index].GetComponent<ItemInCourtyard>().ParticleSystemEnable();
            }
            if (ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>())
            {
                ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>().isKinematic = true;
            }
        }
    }

    /// <summary>
    /// Picks up without the distance or look checks, using the same holding, hiding and enemy
    /// conditions as canPickItem. It always opens the info panel, and Najar Battu starts the go-to
    /// event only when countItems is 4. When refused, it re-enables the Collider and shows the
    /// rejection text even if the panel is open.
    /// </summary>
    public void AutoPickUp()
    {
        if (!itemRef.IsEquipped() && !player.IsHiding && !enemyRef.IsKilling && !enemyRef.IsChasing && !enemyRef.IsInGoTo)
        {
            GameManager.Instance.ItemPicked(this.MyItem, this);
            itemRef.SetEquipped(true);
            if (isNotCourtyardItem)
            {
                itemRef.SetNoTimerItem(true);
            }
            isRayLooking = false;
            transform.SetParent(itemContainer);
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.Euler(Vector3.zero);
            player.IsHavingItem = true;
            rb.isKinematic = true;
            coll.isTrigger = true;
            soundMan.ItemPickSound(itemSound);

            ui.UIPanelActivate(myItemData.ItemImage, myItemData.ItemNameForDisplay, myItemData.ItemDescription);
            GameManager.Instance.Panel.PlaceItemPanel();
                
            meshRendererDisabler();
            itemRef.HandActivate(transform.gameObject.name);
        
            if (transform.gameObject.name == "Najar Battu" && itemRef.countItems == 4)
            {
                itemRef.CourtyardGoToCall();
                SoundManager.Instance.GoToItemPlacedSound();
            }
        
            if (transform.gameObject.name != "Smudge Stick")
            {
                int index = ItemManager.Instance.ItemFindFromExistingList(transform.gameObject.name);
                if (!noParticleSystem)
                {
                    ItemManager.Instance.Ingredients[index].GetComponent<ItemInCourtyard>().ParticleSystemEnable();
                }
                if (ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>())
                {
                    ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>().isKinematic = true;
                }
            }
        }
        else
        {
            GetComponent<Collider>().enabled = true;
            if (enemyRef.IsChasing || enemyRef.IsInGoTo)
            {
                ui.TextActivate(headhunted);
            }
            else
            {
                ui.TextActivate(textString);
            }
            SoundManager.Instance.FeedbackNoSound();
            ui.CrosshairColor(Color.red);
            textEnabled = true;
            enabledOnce = true;
        }
    }

    /// <summary>
    /// Returns the item to the world under ItemManager's item parent, keeping its world position,
    /// with physics and collisions back, meshes shown and the hand hidden. The courtyard
    /// counterpart found by name loses its particles, and its rigidbody stops being kinematic.
    /// </summary>
    public void Drop()
    {
        GetComponent<Collider>().enabled = true;
        GameManager.Instance.ItemDropped();
        itemRef.SetEquipped(false);
        
        if (isNotCourtyardItem)
        {
            itemRef.SetNoTimerItem(false);
        }
        
        isRayLooking = false;
        transform.SetParent(itemParentLoc);
        rb.isKinematic = false;
        coll.isTrigger = false;
        player.IsHavingItem = false;
        meshRendererEnabler();
        itemRef.HandDisable();
        int index = ItemManager.Instance.ItemFindFromExistingList(transform.gameObject.name);
        if (!noParticleSystem)
        {
            ItemManager.Instance.Ingredients[index].GetComponent<ItemInCourtyard>().ParticleSystemDisable();
        }
        if (ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>())
        {
            ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>().isKinematic = false;
        }
    }

    /// <summary>
    /// Works like Drop, but the object keeps its parent and its Collider is switched off, so
    /// collisions and physics queries no longer reach it.
    /// </summary>
    public void DropCourtyard()
    {
        Debug.Log("ItemDropped: " + this.MyItem.ToString());
        GetComponent<Collider>().enabled = false;
        GameManager.Instance.ItemDropped();
        itemRef.SetEquipped(false);
        if (isNotCourtyardItem)
        {
            itemRef.SetNoTimerItem(false);
        }
        rb.isKinematic = false;
        coll.isTrigger = false;
        player.IsHavingItem = false;
        meshRendererEnabler();
        itemRef.HandDisable();
        int index = ItemManager.Instance.ItemFindFromExistingList(transform.gameObject.name);
        if (!noParticleSystem)
        {
            ItemManager.Instance.Ingredients[index].GetComponent<ItemInCourtyard>().ParticleSystemDisable();
        }
        if (ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>())
        {
            ItemManager.Instance.Ingredients[index].GetComponent<Rigidbody>().isKinematic = false;
        }
    }

    /// <summary>
    /// Clears only the bookkeeping: the equipped and no-timer flags and the player's IsHavingItem,
    /// then calls GameManager.ItemDropped. Parent, physics, renderers and hand model stay as they
    /// are.
    /// </summary>
    public void FinalItemDrop()
    {
        itemRef.SetEquipped(false);
        if (isNotCourtyardItem)
        {
            itemRef.SetNoTimerItem(false);
        }
        player.IsHavingItem = false;
        GameManager.Instance.ItemDropped();
    }
}
