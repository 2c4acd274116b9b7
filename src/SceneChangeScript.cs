/*
 * Drops held items when possible, swallowing any exception from that step, then loads the named
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChangeScript : MonoBehaviour
{
    public void SceneChange(string sceneName)
    {
        try
        {
            ItemManager.Instance.DropItems();            
        }
        catch { }
        SceneManager.LoadScene(sceneName);
    }
}
