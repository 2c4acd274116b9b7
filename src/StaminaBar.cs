/*
 * A singleton that holds the player's stamina and shows it on a slider. PlayerMovement spends
 * stamina with DecreaseStamina and refills it with IncreaseStamina. Spending sets IsDelayAdd,
 * which blocks refilling until the coroutine started by DelayAdder has waited delay seconds.
 * Update clamps the value, colors the bar low or normal, and fades the bar out after it has stayed
 * full for fadeOutDuration. The whole display is skipped when isOuterArea is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class StaminaBar : MonoBehaviour
{
    public static StaminaBar Instance;

    public float Stamina;
    public float MaxStamina;

    [SerializeField] private UnityEngine.UI.Slider staminaBarSlider;
    [SerializeField] Image staminaBG;
    [SerializeField] Image staminaFillBG;

    [SerializeField] private float decValue;
    [SerializeField] private float incValue;

    [SerializeField] private int delay = 2;
    public bool IsDelayAdd;
    private Coroutine delayRoutine;

    public float minStaminaPercentage = 50f;
    [SerializeField] private bool isOuterArea;

    [Header("Colors")]
    [SerializeField] private Color normalColor;
    [SerializeField] private Color lowColor;

    [Header("Fade Out")]
    [SerializeField] private float fadeOutDuration = 3f;
    private float elapsedTime;
    private bool sliderIdle;
    private Color startColor;
    private Color targetColor;

    private void Awake()
    {
        // Set in Awake so that PlayerMovement.Start can read it.
        Instance = this;
    }

    private void Start()
    {
        staminaBarSlider.maxValue = MaxStamina;

        elapsedTime = fadeOutDuration;
        // Target for the fade is fully transparent.
        targetColor = new Color(startColor.r, startColor.g, startColor.b, 0f);
    }

    private void Update()
    {
        if (!isOuterArea)
        {
            staminaBarSlider.value = Stamina;
            // The clamp turns any overshoot into exactly 0 or MaxStamina, which the equality
            // checks in this class depend on.
            Stamina = Mathf.Clamp(Stamina, 0, MaxStamina);

            zeroStamina();

            if (!sliderIdle)
            {
                sliderColorChange();
            }
            alphaChange();
        }
    }

    private void alphaChange()
    {
        // Looks up the fill Image through its child path on every call.
        Image fillColor = staminaBarSlider.gameObject.transform.Find("Fill Area").Find("Fill").GetComponent<Image>();

        // After fadeOutDuration seconds full (3 by default), alpha drops by deltaTime per frame,
        // so a fully opaque bar vanishes in about 1 more second.
        if (Stamina == MaxStamina && elapsedTime >= 0f)
        {
            //Fade out area
            sliderIdle = true;
            elapsedTime -= Time.deltaTime;
            startColor = fillColor.color;
        }
        else if (Stamina != MaxStamina)
        {
            sliderIdle = false;
            elapsedTime = fadeOutDuration;
        }

        if (sliderIdle && elapsedTime <= 0f)
        {
            // The two background images are also given the fill's color.
            fillColor.color = new Color(fillColor.color.r, fillColor.color.g, fillColor.color.b, fillColor.color.a - Time.deltaTime);
            staminaFillBG.color = new Color(fillColor.color.r, fillColor.color.g, fillColor.color.b, fillColor.color.a - Time.deltaTime);
            staminaBG.color = new Color(fillColor.color.r, fillColor.color.g, fillColor.color.b, fillColor.color.a - Time.deltaTime);

            if (fillColor.color.a <= targetColor.a)
            {
                fillColor.color = targetColor;
                staminaFillBG.color = targetColor;
                staminaBG.color = targetColor;
            }
        }
    }

    private void zeroStamina()
    {
        // Stops a sprint as soon as stamina is exactly 0.
        if (Stamina == 0) //Ensure that only can sprint if > 0
        {
            GameManager.Instance.Player.IsSprinting = false;
        }
    }


    private void sliderColorChange()
    {
        // The bar turns to the low color below the threshold (under 50 of 100 with defaults) only
        // while not sprinting.
        if (Stamina < MaxStamina * (minStaminaPercentage / 100) && !GameManager.Instance.Player.IsSprinting)
        {
            staminaBarSlider.gameObject.transform.Find("Fill Area").Find("Fill").GetComponent<Image>().color = lowColor;
            staminaBG.color = lowColor;
            staminaFillBG.color = lowColor;
        }
        else
        {
            staminaBG.color = normalColor;
            staminaFillBG.color = normalColor;
            staminaBarSlider.gameObject.transform.Find("Fill Area").Find("Fill").GetComponent<Image>().color = normalColor;
        }
    }

    public void IncreaseStamina()
    {
        // Refilling can overshoot MaxStamina by one step; the clamp in Update pulls it back.
        if (!IsDelayAdd && Stamina != MaxStamina)
        {
            Stamina += incValue * Time.deltaTime;
        }
    }

    public void DecreaseStamina()
    {
        // Decreasing can go below 0 by one step; the clamp in Update corrects it.
        if (Stamina != 0) //If not zero, dec stamina by value
        {
            Stamina -= decValue * Time.deltaTime;
            sliderIdle = false;
        }

        // Any spending blocks regeneration and stops the running timer, so DelayAdder starts a
        // fresh one once the spending ends.
        IsDelayAdd = true;
        if (delayRoutine != null)
        {
            StopCoroutine(delayRoutine);
            delayRoutine = null;
        }
    }

    public void DelayAdder()
    {
        // Only one timer runs; it clears IsDelayAdd after delay seconds (default 2).
        if (IsDelayAdd && delayRoutine == null)
        {
            // Keeping the handle lets DecreaseStamina cancel a wait that is in progress.
            delayRoutine = StartCoroutine(DelayAdderCoroutine());
        }
    }

    private void OnDisable()
    {
        // Switching the object off stops the wait, so DelayAdder starts a new one.
        delayRoutine = null;
    }

    /// <summary>
    /// Unblocks refilling once the wait is over; regeneration then resumes on the next
    /// IncreaseStamina call.
    /// </summary>
    IEnumerator DelayAdderCoroutine()
    {
        yield return new WaitForSeconds(delay); //Waits for the defined delay

        IsDelayAdd = false;
    }
}
