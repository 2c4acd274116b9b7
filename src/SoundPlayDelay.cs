/*
 * Plays this object's audio after a delay and, if subtitled, shows the outer area subtitle for the
 * clip's length.
 */
using UnityEngine;

public class SoundPlayDelay : MonoBehaviour
{
    [SerializeField] private float time=3;
    [SerializeField] private bool isSubtitled=true;
    AudioSource audioSource;
    private UIManager ui;
    [SerializeField] private bool isHaveli;
    // Start is called before the first frame update
    void Start()
    {
        audioSource=GetComponent<AudioSource>();

        if (isSubtitled)
        {
            ui = UIManager.Instance;
        }

        if (isHaveli)
        {
            // In the Haveli setting, the sound is only scheduled when the saved isOnceDead flag is
            // set, and then only on a 50 percent roll.
            if (JsonSaveSystem.CurrentSettings.isOnceDead && Random.Range(0, 100) < 50)
            {
                Invoke("soundDelay", time);
            }
        }
        else
        {
            Invoke("soundDelay", time);
        }
    }

    private void soundDelay()
    {
        audioSource.Play();

        if (isSubtitled)
        {
            ui.SubtitleActivate(LanguageManager.GeneralData.OuterAreaSubtitle, audioSource.clip.length);
        }


    }
}
