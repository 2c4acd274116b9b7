/*
 * Drives the smudge stick feature in a loaded house: picking a stick up with E, dropping it with Q
 * as a mine that stuns the ghost, the pick-up prompt following the stick faced, and the room
 * purification countdown. Each test builds its props inside the House.Load callback. It then
 * places the player with Kit.Stand and advances the engine with Step or Run before asserting on
 * HUD objects, manager flags and the ghost's position.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SmudgeStickTests : GameTest
    {
        /// <summary>A smudge stick in its pick-up trigger.</summary>
        private static GameObject Stick(Vector3 at)
        {
            // The stick is a 2×2×2 trigger box centred on the given point, which serves as its
            // pick-up volume.
            GameObject stick = Scene.Box("Smudge Stick", at, new Vector3(2, 2, 2), trigger: true).gameObject;
            // Wire fills each serialized engine-typed SmudgeStick field that is still empty with a
            // prop, so the test sets only the collider and position.
            stick.AddComponent<SmudgeStick>().Wire();
            return stick;
        }

        [Fact]
        public void PickedStickDroppedAsAMineStunsTheGhostForTheStunTime()
        {
            SmudgeStickManager sticks = null;
            GameObject stick = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                stick = Stick(new Vector3(0, 1.2f, 3));
                GameObject prefabs = Scene.Object("Prefabs");
                // A child of an inactive object stays inactive, so the mine template's own
                // SmudgeStickProximity doesn't act where it lies; the manager only reaches it
                // through its smudgeStickMine field.
                prefabs.SetActive(false);
                GameObject mine = Scene.Object("Smudge Mine", prefabs.transform);
                mine.AddComponent<SmudgeStickProximity>();
                // The drop point is a child of the player, so it follows the player and the mine
                // is dropped where the player stands when Q is tapped.
                Transform feet = Scene.Object("Drop Point", h.Player.transform).transform;
                sticks = Scene.Make<SmudgeStickManager>("Smudge Stick Manager").With(("instantiateLocation", feet), ("smudgeStickMine", mine));
            });
            Kit.Stand(h, 0, 2.2f, new Vector3(0, 1, 3));
            Assert.True(h.UI.SmudgePickUp.activeSelf);
            Kit.E();
            // Picking up hides the stick object itself, and the HUD counter reads 1.
            Assert.False(stick.activeSelf);
            Assert.Equal("1", h.UI.SmudgeCount.text);

            // Q drops it where the player stands; the ghost wandering onto it stands still for the stun time, then goes on.
            EngineHost.Tap(KeyCode.Q);
            EngineHost.Run(0.1f);
            Assert.Equal("0", h.UI.SmudgeCount.text);
            // The player is moved far off before the ghost is put next to the dropped mine at (3,
            // 0, 3), so the next Step is where the ghost meets it.
            Kit.Stand(h, -30, -30, new Vector3(-30, 0, -40));
            h.Enemy.transform.position = new Vector3(3, 0, 3);
            EngineHost.Step();
            Vector3 stunnedAt = h.Enemy.transform.position;
            Assert.True(sticks.SmudgeEffect);
            // The ghost is still in place after 9.5 s but free and moved after 1 s more, so the
            // stun ends between 9.5 s and 10.5 s after contact.
            EngineHost.Run(9.5f);
            Assert.Equal(stunnedAt, h.Enemy.transform.position);
            EngineHost.Run(1f);
            Assert.False(sticks.SmudgeEffect);
            Assert.NotEqual(stunnedAt, h.Enemy.transform.position);
        }

        [Fact]
        public void PromptShowsForTheStickFacedWhileAnotherLiesElsewhere()
        {
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                Stick(new Vector3(0, 1.2f, 3));
                // The second stick at x = 20 lies away from both points faced below, so the prompt
                // depends on the stick faced, not on a stick merely existing.
                Stick(new Vector3(20, 1.2f, 3));
                Scene.Make<SmudgeStickManager>("Smudge Stick Manager");
            });
            Kit.Stand(h, 0, 2.2f, new Vector3(0, 1, 3));
            Assert.True(h.UI.SmudgePickUp.activeSelf);
            // Facing a point with no stick hides the prompt again.
            Kit.Stand(h, 0, 2.2f, new Vector3(0, 1, -3));
            Assert.False(h.UI.SmudgePickUp.activeSelf);
        }

        [Fact]
        public void PurifyTimerCountsDownWhileInsideTheRoom()
        {
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                // The trigger centred at (10, 1, 10) with size 4×3×4 covers x and z from 8 to 12.
                // With time set to 3 s, the label reads 2-point-something just after the player
                // enters.
                Scene.Box("Purify Room", new Vector3(10, 1, 10), new Vector3(4, 3, 4), trigger: true).gameObject.AddComponent<RoomPurify>().With(("time", 3f));
            });
            Kit.Stand(h, 10, 10, new Vector3(10, 0, 20));
            Assert.True(h.UI.RoomPurifyTimerEnable.activeSelf);
            Assert.StartsWith("Purification in 2.", h.UI.RoomPurifyTimer.text);
            // A pot thrown through the room leaves the player's countdown running.
            BoxCollider pot = Scene.Box("Thrown Pot", new Vector3(11, 1, 10), new Vector3(0.3f, 0.3f, 0.3f));
            // Scene.Box adds no Rigidbody, and trigger events need one on either side, so the
            // kinematic one on the pot lets moving it by position raise them against the room.
            pot.gameObject.AddComponent<Rigidbody>().isKinematic = true;
            EngineHost.Step();
            pot.transform.position = new Vector3(20, 1, 10);
            EngineHost.Run(0.5f);
            // The countdown is still shown and still reads 2-point-something after 0.5 s more, so
            // the pot passing in and out neither hid it nor ended it.
            Assert.True(h.UI.RoomPurifyTimerEnable.activeSelf);
            Assert.StartsWith("Purification in 2.", h.UI.RoomPurifyTimer.text);
            Kit.Stand(h, 0, 0, new Vector3(0, 0, 10));
            Assert.False(h.UI.RoomPurifyTimerEnable.activeSelf);
            EngineHost.Run(5f);
            Kit.Stand(h, 10, 10, new Vector3(10, 0, 20));
            // After 5 s outside, the label still shows 2-point-something on return, so the time
            // away did not run the countdown to completion.
            Assert.StartsWith("Purification in 2.", h.UI.RoomPurifyTimer.text);
            EngineHost.Run(2.5f);
            // The expected text ends with a space, and Assert.Equal needs the label to match
            // exactly.
            Assert.Equal("Purification complete ", h.UI.RoomPurifyTimer.text);
        }
    }
}
