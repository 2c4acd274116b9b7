/*
 * Shows a localized subtitle for a decal while the player is within distanceReq and looking at it,
 * and hides it when either condition stops. Start resolves the text once from SUBTEXT. On each
 * frame distanceCheck updates isNear and then subtitleCheck shows or hides the text through the UI
 * manager. isRayLooking comes from the Lookable base, and distanceCheck clears it when the player
 * walks away.
 */
using UnityEngine;

public class DecalSubtitle : Lookable
{
    public enum DecalText
    {
        PESHAAB,
        MAUTKAREEB,
        KAMLA
    }

    public DecalText SUBTEXT;
    [SerializeField] private float distanceReq = 2f;
    private bool  isNear,isSubtitleActivate;
    private PlayerMovement player;
    private UIManager ui;

    private string decalSubText;
    // Start is called before the first frame update
    void Start()
    {
        player = GameManager.Instance.Player;
        ui = UIManager.Instance;
        subAdder();
    }

    /// <summary>
    /// The text is fixed at Start, so changing SUBTEXT afterwards has no effect.
    /// </summary>
    private void subAdder()
    {
        switch (SUBTEXT)
        {
            case DecalText.PESHAAB:
                decalSubText = LanguageManager.GeneralData.Peshaab;
                break;

            case DecalText.KAMLA:
                decalSubText = LanguageManager.GeneralData.Kamla;
                break;

            case DecalText.MAUTKAREEB:
                decalSubText = LanguageManager.GeneralData.MautKareeb;
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        distanceCheck();
        subtitleCheck();
    }

    private void distanceCheck()
    {
        if (Vector3.Distance(transform.position, player.transform.position) < distanceReq)
        {
            isNear = true;
        }
        else if (Vector3.Distance(transform.position, player.transform.position) > distanceReq && isNear)
        {
            isNear = false;
            isRayLooking = false;
            ui.TextDeactivate();
        }
    }

    private void subtitleCheck()
    {
        // isSubtitleActivate makes TextActivate fire once per look instead of every frame.
        if (!isSubtitleActivate && isNear && isRayLooking)
        {
            isSubtitleActivate = true;
            ui.TextActivate(decalSubText);
        }
        else if (isSubtitleActivate && !isRayLooking)
        {
            isSubtitleActivate = false;
            ui.TextDeactivate();
        }
    }

}
