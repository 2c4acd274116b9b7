/*
 * Gives each test a reset engine and its own temporary folder, pointing the persistent data path
 * and the JSON save path at it and deleting it afterwards.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>A fresh engine and a fresh save folder for each test.</summary>
    public abstract class GameTest : IDisposable
    {
        protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

        protected GameTest()
        {
            Directory.CreateDirectory(DataPath);
            Application.persistentDataPath = DataPath;
            EngineHost.Reset();
            JsonSaveSystem.CurrentSettings = new PlayerData();
            JsonSaveSystem.jsonFilePath = DataPath;
        }

        protected string SaveFile => Path.Combine(DataPath, "PlayerDataConfig.json");

        public void Dispose()
        {
            EngineHost.Reset();
            Directory.Delete(DataPath, true);
        }
    }
}
