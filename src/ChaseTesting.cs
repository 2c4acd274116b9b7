/*
 * Test harness for the chase. Start moves the player to a set point and enables Kamla one second
 * later. Space forces a chase switch, O toggles automated hiding and P reloads the active scene.
 * With automation on, the player is marked hidden in "Bed" with mouse look off when the enemy is
 * under 10 units away. The player is set to get out, with mouse look back on, once the enemy is
 * beyond 10 units.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChaseTesting : MonoBehaviour
{
    [SerializeField] private Transform playerPos;
    [SerializeField] private GameObject playerGameObject;
    [SerializeField] private GameObject kamla;
    private PlayerMovement player;
    private Enemy enemy;
    private bool enableAutomation;

    void Start()
    {
        playerGameObject.transform.position = playerPos.position;
        player = GameManager.Instance.Player;
        enemy = GameManager.Instance.EnemyRef;
        // Invoke finds the method by its string name, so renaming activateKamla would silently
        // stop Kamla from appearing.
        Invoke("activateKamla", 1f);
    }

    void activateKamla()
    {
        kamla.SetActive(true);
    }


    void chaseTrigger()
    {
        GameManager.Instance.EnemyRef.KamlaChaseSwitch();
    }

    void automation()
    {
        if (enableAutomation)
        {
            // At exactly 10 units neither branch runs, so the hiding state stays as it was.
            if (enemy.distanceFromPlayer < 10 && !player.IsHiding)
            {
                chaseTrigger();

                player.IsHiding = true;
                player.GetComponentInChildren<MouseLook>().enabled = false;
                player.HiddenInObjectName = "Bed";
            }

            else if (enemy.distanceFromPlayer > 10 && player.IsHiding)
            {
                player.IsGettingOut = true;
                player.GetComponentInChildren<MouseLook>().enabled = true;
            }
        }
    }

    void Update()
    {
        automation();

        if (Input.GetKeyDown(KeyCode.Space))
        {
            chaseTrigger();
        }

        if (Input.GetKeyDown(KeyCode.O))
        {
            enableAutomation = !enableAutomation;
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
        }
    }
}
