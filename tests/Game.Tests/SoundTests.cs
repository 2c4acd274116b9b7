/*
 * Checks how the sound manager reacts to the player's surface, walking, the chase, hiding, pause
 * and death, plus three standalone sound scripts. Scenes are built in House.Load with fields set
 * by name through With. Time is driven with Run, Step, Press and Release, and ScareTests.Go takes
 * the player to the given x and z. Assertions read AudioSource state (isPlaying, volume, pitch)
 * and which clip array is current.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class SoundTests : GameTest
    {
        [Fact]
        public void FootstepsAndAmbienceFollowTheSurface()
        {
            AudioSource caveProp = null;
            // Each idle list holds one clip so Assert.Same can tell which array RandomIdleSounds
            // points at. haveliIdle is both the starting list and haveliRandomSounds, so the
            // switch back is checked by reference.
            AudioClip[] haveliIdle = { new AudioClip("Haveli Creak", 1f) }, caveIdle = { new AudioClip("Cave Drip", 1f) };
            House house = House.Load(h =>
            {
                // A solid box tagged Cave around z = 30, spanning y from -0.95 to 0.05, so its top
                // sits just above ground level.
                Scene.Box("Cave Floor", new Vector3(0, -0.45f, 30), new Vector3(10, 1, 10), tag: "Cave");
                caveProp = Scene.Make<AudioSource>("Dripping");
                h.Sound.With(("caveSoundReduceSources", new[] { caveProp }), ("SurfaceType", "Ground"),
                    ("RandomIdleSounds", haveliIdle), ("haveliRandomSounds", haveliIdle), ("caveRandomSounds", caveIdle));
            });
            EngineHost.Run(1f);
            Assert.False(house.Sound.PlayerSource.isPlaying);
            // Standing still for 1 s plays no footsteps, and the cave ambience is silent.
            Assert.Equal(0f, house.Sound.CaveAmbienceSource.volume);

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            Assert.True(house.Sound.PlayerSource.isPlaying);
            EngineHost.Release(KeyCode.W);

            ScareTests.Go(house, 0, 30);
            EngineHost.Run(1.5f);
            Assert.Equal("Cave", house.Sound.SurfaceType);
            Assert.Equal(0.1f, caveProp.volume);
            // With precision 1, xUnit compares the values after rounding to one decimal, so any
            // volume that rounds to 0.3 passes; the same applies to the 0.5 check below.
            Assert.Equal(0.28f, house.Sound.CaveAmbienceSource.volume, 1);
            Assert.Equal(0f, house.Sound.EnvironmentSource.volume);
            Assert.Same(caveIdle, house.Sound.RandomIdleSounds);

            ScareTests.Go(house, 0, 0);
            EngineHost.Run(1f);
            Assert.Equal("Ground", house.Sound.SurfaceType);
            // Leaving the cave puts the cave prop back to full volume.
            Assert.Equal(1f, caveProp.volume);
            Assert.Equal(0.5f, house.Sound.EnvironmentSource.volume, 1);
            Assert.Same(haveliIdle, house.Sound.RandomIdleSounds);
        }

        [Fact]
        public void ChaseMusicRisesAndFadesBreathingWhileHidingAndPause()
        {
            House house = House.Load(h => h.Enemy.With(("enemySpawnPos", Scene.Make<Transform>("Kamla Spawn", null, new Vector3(0, 0, 25)))));
            EngineHost.Run(0.5f);
            AudioSource chase = house.Sound.EnemySFXSource;
            house.Enemy.gameObject.SetActive(true);
            house.Enemy.KamlaChaseSwitch();
            EngineHost.Run(0.5f);
            Assert.True(chase.isPlaying);
            // The volume is between 0.3 and 0.7 after 0.5 s and at 1 after 1.1 s, so the chase
            // music fades in rather than starting at full volume.
            Assert.InRange(chase.volume, 0.3f, 0.7f);
            EngineHost.Run(0.6f);
            Assert.Equal(1f, chase.volume);

            // After the player is taken far from the spawn at (0, 0, 25), the music is partly
            // faded 1 s later and stopped 2 s later.
            ScareTests.Go(house, 80, -80);
            EngineHost.Run(1f);
            Assert.InRange(chase.volume, 0.2f, 0.6f);
            EngineHost.Run(1f);
            Assert.False(chase.isPlaying);
            house.Enemy.gameObject.SetActive(false);

            // Hiding: the mantra first, the breaths after it.
            house.Player.IsHiding = true;
            EngineHost.Run(0.5f);
            Assert.True(house.Sound.DialogueSource.isPlaying);
            EngineHost.Run(1f);
            Assert.True(house.Sound.PlayerBreathingSource.isPlaying);
            // Breathing has started by 1.5 s into hiding, after the dialogue, at a pitch of 0.82.
            Assert.Equal(0.82f, house.Sound.PlayerBreathingSource.pitch);
            house.Player.IsHiding = false;

            // The pause menu holds every source but the interface sounds.
            house.Sound.ClickSound();
            // The 1 s line is still playing after 1.5 s of pause, so the pause held the dialogue
            // source while the SFX source went quiet. Another 1.5 s after unpausing, the line has
            // run out.
            house.Sound.DialogueSource.PlayOneShot(new AudioClip("Line", 1f));
            AudioListener.pause = true;
            EngineHost.Run(1.5f);
            Assert.False(house.Sound.SFXSource.isPlaying);
            Assert.True(house.Sound.DialogueSource.isPlaying);
            AudioListener.pause = false;
            EngineHost.Run(1.5f);
            Assert.False(house.Sound.DialogueSource.isPlaying);

            // Dying stops the level's sources until the next life.
            house.Sound.AllAudioSourcePause();
            // AllAudioSourcePause turns off the enemy source's object and stops the environment
            // source; AllAudioSourcePlay brings both back.
            Assert.False(house.Sound.EnemySource.gameObject.activeSelf);
            Assert.False(house.Sound.EnvironmentSource.isPlaying);
            house.Sound.AllAudioSourcePlay();
            Assert.True(house.Sound.EnemySource.gameObject.activeSelf);
            Assert.True(house.Sound.EnvironmentSource.isPlaying);
        }

        [Fact]
        public void RandomAmbienceSteelPotAndWallHit()
        {
            AudioSource random = null, pot = null, wall = null;
            Handpump pump = null;
            House house = House.Load(h =>
            {
                random = Scene.Make<AudioSource>("Random Ambience");
                random.gameObject.AddComponent<RandomAudioSourceScript>().With(("audioShuffleTime", 0.5f)).Wire();
                pump = Scene.Make<Handpump>("Handpump", null, new Vector3(-40, 0, -40)).Wire();
                pot = Scene.Make<AudioSource>("Steel Pot");
                pot.clip = new AudioClip("Clank", 0.7f);
                pot.playOnAwake = false;
                pot.gameObject.AddComponent<SteelPotSound>().With(("handpump", pump));
                wall = Scene.Make<AudioSource>("Wall");
                wall.clip = new AudioClip("Thud", 1f);
                wall.playOnAwake = false;
                wall.gameObject.AddComponent<WallHitSound>();
            });
            bool played = false;
            // The loop steps up to 600 frames and stops at the first frame where the random source
            // plays, rather than asserting after a fixed time.
            for (int i = 0; i < 600 && !played; i++)
            {
                EngineHost.Step();
                played = random.isPlaying;
            }
            Assert.True(played);

            EngineHost.Press(KeyCode.W);
            EngineHost.Run(0.5f);
            // Walking alone doesn't sound the pot; it plays only once the pump wired to it reports
            // filled water.
            Assert.False(pot.isPlaying);
            pump.hasFilledWater = true;
            EngineHost.Run(1f);
            Assert.True(pot.isPlaying);
            EngineHost.Release(KeyCode.W);
            EngineHost.Run(0.2f);
            // The 0.7 s clank is already silent 0.2 s after W is released, so the sound stops with
            // the walk rather than running out.
            Assert.False(pot.isPlaying);

            Assert.False(wall.isPlaying);
            wall.GetComponent<WallHitSound>().HitSound();
            // HitSound starts the wall's clip at once, without an engine step.
            Assert.True(wall.isPlaying);
        }
    }
}
