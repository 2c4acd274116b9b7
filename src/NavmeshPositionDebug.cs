using UnityEngine;

public class NavmeshPositionDebug : MonoBehaviour
{
    private UnityEngine.AI.NavMeshAgent agent;

    private LineRenderer lineRenderer;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<UnityEngine.AI.NavMeshAgent>();
        // Instantiate clones a fresh empty object, so the line lives on a separate object from the
        // agent and does not follow it.
        lineRenderer = Instantiate(new GameObject()).AddComponent<LineRenderer>();
        lineRenderer.SetWidth(0.2f, 0.2f);
    }

    // Update is called once per frame
    void Update()
    {
        // Redraws the agent's path corners every frame while a path exists.
        if(agent.hasPath)
        {
            lineRenderer.positionCount = agent.path.corners.Length;
            lineRenderer.SetPositions(agent.path.corners);
            return;
        }

        lineRenderer.positionCount = 0;
    }
}
