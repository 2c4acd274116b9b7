/*
 * Measures how far the smudge stick is from the puzzle's target and turns that distance into a
 * progress fill, a smoke emission rate and a smoke colour. Update computes the distance first,
 * then the intensity and two thresholds: nearDistance makes the stick shake, and closestDistance
 * enables the interact prompt. It handles interaction last, asking the puzzle manager to spawn the
 * pot. The target and starting distance are read one second after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class FootstepSmudgeStick : MonoBehaviour
{
    [Header("Footstep Manager")]
    private FootStepPuzzleManager footstepMan;
    [SerializeField] private Transform targetPoint;
    private Animator anim;

    private UIManager ui;

    [Header("Crosshair")]
    [SerializeField] private GameObject interactGameObject;

    [Header("Smudge Stick Particles - For Distance Intensity")]
    [SerializeField] private ParticleSystem flyingSmokeParticle;
    [SerializeField] private ParticleSystem baseSmokeParticle;
    [SerializeField] private ParticleSystem embersParticle;

    [SerializeField] private float totalDistance;  
    [SerializeField] private float currentDistancePercentage;
    public float currentParticleIntensity;

    // progress bar
    [SerializeField] private Image percentSlider;

    // intensity change adjaster
    [SerializeField] private float nearDistance;

    [Header("Color Control")]
    private Color color;
    [SerializeField] private Color interactColor;
    [SerializeField] private Color defaultColor;

    [Header("Death Mechanism")]
    [SerializeField] private Transform smudgeStickSpawn;                           // Stick rotation spawn point

    /// <summary>
    /// Starting value kept until a target exists, since distanceCalculator leaves it unchanged
    /// while targetPoint is null.
    /// </summary>
    private float distanceToTarget = 30f;

    [Header("Collision Area")]
    private bool isInCollisionArea = false;                                         // is near
    private bool isActive = false;

    [Header("Distance for detection")]
    [SerializeField] private float closestDistance = 2.0f;
    [SerializeField, Range(0, 100)] private float nearPercentage = 5;
    private bool isNear = false;

    // Manager reference
    private void Start()
    {
        footstepMan = GameManager.Instance.footstepManager;
        anim = GetComponent<Animator>();
        ui = UIManager.Instance;
        // Invoke finds StartCall by name, one second after Start, when the manager's Start has
        // already set FinalLocation.
        Invoke("StartCall", 1f);
    }

    void StartCall()
    {
        targetPoint = footstepMan.FinalLocation;
        // The distance from the stick's spawn point to the target marks zero progress. That is an
        // empty slider and zero smoke.
        totalDistance = Vector3.Distance(smudgeStickSpawn.position, targetPoint.position);
    }

    void Update()
    {
        distanceCalculator();
        UpdateSmokeIntensity();
        collisionArea();
        nearCheck();
        stickShake();
        unlockKalashPot();
    }

    // Unlock kalas sspot mechanism
    private void unlockKalashPot()
    {
        // isActive makes the prompt and crosshair change once on entering or leaving the near
        // range. The interact check below runs on every near frame.
        if(isNear && !isActive )
        {
            isActive = true;
            ui.CrosshairZeroAlpha();
            interactGameObject.SetActive(true);
        }
        else if (!isNear && isActive)
        {
            isActive = false;
            ui.CrosshairOneAlpha();
            interactGameObject.SetActive(false);
        }

        if (isNear && PlayerInputManager.Instance.InteractTriggered)
        {
            footstepMan.SpawnKalashPot();
        }
    }

    private void stickShake()
    {
        if (isInCollisionArea)
        {
            anim.SetBool("isShaking", true);
        }
        else
        {
            anim.SetBool("isShaking", false);
        }
    }

    private void collisionArea()
    {
        if (distanceToTarget < nearDistance)
        {
            isInCollisionArea = true;
        } 
        else
        {
            isInCollisionArea = false;
        }       
    }

    private void nearCheck()
    {
        if (distanceToTarget < closestDistance)
        {
            isNear = true;
        } 
        else
        {
            isNear = false;
        }
    }

    private void distanceCalculator()
    {
        if (targetPoint != null)
        {
            distanceToTarget = Vector3.Distance(gameObject.transform.position, targetPoint.position);
        }       
    }

    private void UpdateSmokeIntensity()
    {
       
        // Example: totalDistance 20 and distanceToTarget 5 give 0.25, a fill of 0.75 and an
        // emission rate of 37.5.
        currentDistancePercentage = distanceToTarget / totalDistance;
        // The slider uses the unclamped ratio. The clamp below limits only the particle rate,
        // which is 0 at or beyond the starting distance.
        percentSlider.fillAmount = 1 - currentDistancePercentage;

        // Uses the same threshold as nearCheck, so the smoke takes interactColor exactly when the
        // prompt can show.
        if(distanceToTarget < closestDistance)
        {
            color = interactColor;
        }
        else
        {
            color = defaultColor;
        }

        if (currentDistancePercentage > 1)
        {
            currentDistancePercentage = 1;
        }

        currentParticleIntensity = 50 * (1 - currentDistancePercentage);

        flyingSmokeParticle.emissionRate = currentParticleIntensity;
        baseSmokeParticle.emissionRate = currentParticleIntensity;
        embersParticle.emissionRate = currentParticleIntensity;

        var mainModule = flyingSmokeParticle.main;
        mainModule.startColor = color;
    }
}
