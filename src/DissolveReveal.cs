/*
 * Drives a dissolve effect on every material of this object's child renderers by lowering one
 * value from 1 each frame and writing it to the _Dissolve shader property.
 */
using System.Collections.Generic;
using UnityEngine;

public class DissolveReveal : MonoBehaviour
{
    [SerializeField] private float revealSpeed = 3f;
    private List<Material> materials = new List<Material>();
    float currentVal = 1;
    private bool PingPong;

    // Start is called before the first frame update
    void Start()
    {
        Renderer[] rendererList = GetComponentsInChildren<Renderer>();

        currentVal = 1;


        for (int i = 0; i < rendererList.Length; i++)
        {
            materials.AddRange(rendererList[i].materials);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // With revealSpeed 3, the value reaches 0 after about a third of a second and is not
        // clamped afterwards.
        currentVal -= Time.deltaTime*revealSpeed;
        SetValue(currentVal);

    }

    public void SetValue(float value)
    {
        for (int i = 0; i < materials.Count; i++)
        {
            materials[i].SetFloat("_Dissolve", value);
        }
    }
}
