/*
 * Counts down a purification timer while the player stays in this trigger and shows it on the UI.
 * Leaving hides the display and pauses the count, which resumes on re-entry.
 */
using UnityEngine;

public class RoomPurify : MonoBehaviour
{
    public bool IsInPurify=false;
    [SerializeField] private float time = 20;
    private UIManager ui;
    private Enemy enemyref;

    private Transform currentLocation;

    
    void Start()
    {
        ui = UIManager.Instance;
        enemyref=GameManager.Instance.EnemyRef;
        currentLocation = GetComponent<Transform>();
    }

    void Update()
    {
        // Counting continues while at least 1 second remains, so it stops just below 1, after
        // which the completion text is shown; with 20 seconds, that takes about 19 seconds inside.
        if(IsInPurify && time >=1)
        {
            time -= 1 * Time.deltaTime;
            ui.RoomPurifyTimer.text ="Purification in "+ time.ToString() + " Seconds";
            
        }
        else if (time <= 1 && IsInPurify)
        {
            ui.RoomPurifyTimer.text = "Purification complete ";
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            IsInPurify =true;
            ui.RoomPurifyTimerEnable.SetActive(true);
            
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            IsInPurify = false;
            ui.RoomPurifyTimerEnable.SetActive(false);
        }
    }
}
