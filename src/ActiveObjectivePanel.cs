/*
 * Shows the current objective on a UI panel: either a "find Kamla" text, or a place-items
 * objective with an item list and a strike overlay. Start fills the item labels from
 * LanguageManager. The place-items view can only appear after DisableFindKamlaObjective has set
 * IsKamlaActive. placeItemCanvasActive latches it, so repeated requests do nothing while it is
 * shown. Every frame, Update hides it while the enemy is in either kill state.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActiveObjectivePanel : MonoBehaviour
{
    [SerializeField] Text objectiveText;

    [SerializeField] Text camphor;
    [SerializeField] Text gangajal;
    [SerializeField] Text thali;
    [SerializeField] Text kalashpot;
    [SerializeField] Text saltbowl;
    [SerializeField] Text prayerbook;

    [SerializeField] GameObject listObject;
    [SerializeField] GameObject strikeObject;
    [SerializeField] GameObject objectiveObject;

    /// <summary>
    /// Set only by DisableFindKamlaObjective here; until it is true, both place-items methods do
    /// nothing.
    /// </summary>
    public bool IsKamlaActive;
    private bool placeItemCanvasActive;
    
    void Start()
    {
        localize();
    }

    void Update()
    {
        deathManagement();
    }

    void deathManagement()
    {
        if ((GameManager.Instance.EnemyRef.IsKilling || GameManager.Instance.EnemyRef.isHidingKill) && placeItemCanvasActive == true)
        {
            DisablePlaceItemsObjective();
        }
    }

    /// <summary>
    /// Changes only the text and hides the list and strike; objectiveObject keeps whatever active
    /// state it already has.
    /// </summary>
    public void FindKamlaObjective() //Chase Sequence Needed
    {
        listObject.SetActive(false);
        strikeObject.SetActive(false);
        objectiveText.text = LanguageManager.GeneralData.FindKamla;
    }

    public void PlaceItemsObjective() //kill sequence needed
    {

        // All four checks must pass, so the view cannot open during a kill or before the Kamla
        // phase, and a second call while it is shown is ignored.
        if (placeItemCanvasActive==false && !GameManager.Instance.EnemyRef.IsKilling && !GameManager.Instance.EnemyRef.isHidingKill && IsKamlaActive)
        {
            placeItemCanvasActive = true;

            objectiveText.text = LanguageManager.GeneralData.PlaceItemInCourtyard;
            objectiveObject.SetActive(true);
            listObject.SetActive(true);
            strikeObject.SetActive(true);
        }
    }

    public void DisablePlaceItemsObjective()
    {
        // Requires IsKamlaActive as well, so the per-frame kill check in deathManagement only
        // hides the view in the Kamla phase.
        if (placeItemCanvasActive == true && IsKamlaActive)
        {
            placeItemCanvasActive = false;

            objectiveObject.SetActive(false);
            listObject.SetActive(false);
            strikeObject.SetActive(false);
        }
    }

    public void DisableFindKamlaObjective()
    {
        listObject.SetActive(false);
        strikeObject.SetActive(false);
        objectiveObject.SetActive(false);

        IsKamlaActive = true;
    }

    private void localize()
    {
        camphor.text = LanguageManager.GeneralData.Camphor;
        gangajal.text = LanguageManager.GeneralData.Gangajal;
        thali.text = LanguageManager.GeneralData.Thali;
        kalashpot.text = LanguageManager.GeneralData.KalashPot;
        saltbowl.text = LanguageManager.GeneralData.SaltBowl;
        prayerbook.text = LanguageManager.GeneralData.PrayerBook;
    }
}
