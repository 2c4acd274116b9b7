/*
 * Asset holding one language's LanguageData, created from the editor's Create menu.
 */
using UnityEngine;

[CreateAssetMenu]
public class LanguageScriptable : ScriptableObject
{
    [Header("Add Language Stuff Here")]
    public LanguageData myLanguageData;
}
