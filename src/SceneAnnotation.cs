using System;
using UnityEngine;

/// <summary>   Scene annotation. </summary>
[ExecuteInEditMode]
public class SceneAnnotation : MonoBehaviour, IComparable<SceneAnnotation>
{
    /// <summary> The text asset. </summary>
    public TextAsset textAsset;

    /// <summary> The headline. </summary>
    public string headline = "Headline Goes Here";

    /// <summary> Identifier for the. </summary>
    public int id;

    /// <summary>   Executes the 'draw gizmos' action. </summary>
    public void OnDrawGizmos()
    {
    }

    /// <summary>   Compares to. </summary>
    ///
    /// <param name="other">    The other. </param>
    ///
    /// <returns>   An int. </returns>
    public int CompareTo(SceneAnnotation other)
    {
        // Orders by id first; headline only breaks ties, compared ordinally so culture never
        // changes the order. Passing null here throws.
        int order = id.CompareTo(other.id);
        if (order == 0)
        {
            // E.g. two annotations with id 2 and headlines "B" and "A" sort "A" first.
            order = string.Compare(headline, other.headline, StringComparison.Ordinal);
        }
        return order;
    }
}
