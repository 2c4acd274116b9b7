/*
 * Gives UnityEvent<string> a non-generic serializable subclass so string events appear in the
 * Unity inspector.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Renrotia {
    [System.Serializable]
    public class UnityEventString : UnityEvent<string> { }
}
