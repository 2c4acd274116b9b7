using UnityEngine;

namespace Example
{
    /// <summary>The start: plays the engine's part for the game's first scenes.</summary>
    public static class Program
    {
        public static void Main()
        {
            EngineHost.Reset();
        }
    }
}
