using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class DoorTests : GameTest
    {
        private static Vector3 At(float x, float z) => new Vector3(x, 1.6f, z);

        private static T Door<T>(string name, float x) where T : Component =>
            Scene.Box(name, new Vector3(x, 1, 6), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<T>();

        [Fact]
        public void PlainDoorKeyDoorAndIntroDoor()
        {
            Text prompt = null;
            DoorScriptCode door = null;
            DoorLocked bedroom = null;
            GameObject hinge = null, keyIcon = null, cryColliders = null;
            IntroEventDoor intro = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                h.Enemy.gameObject.AddComponent<BoxCollider>();
                h.Game.With(("flowManager", Scene.Make<FlowManager>("Flow Manager")));
                h.Game.flowManager.gameObject.SetActive(false);

                door = Door<DoorScriptCode>("Door", 0);
                hinge = Scene.Object("Left Hinge", door.transform);
                door.With(("myDoor", DoorScriptCode.DoorType.LEFT), ("leftHinge", hinge),
                    ("leftDoor", Scene.Make<Animator>("Left Door", hinge.transform).gameObject)).Wire();

                keyIcon = Scene.Make<Image>("Bedroom Key Icon").gameObject;
                keyIcon.SetActive(false);
                bedroom = Door<DoorLocked>("Bedroom Door", 10).With(("lockDoorType", DoorLocked.LockDoorMechanism.KEY_UNLOCK), ("keyObject", keyIcon),
                    ("hingeL", Scene.Make<Animator>("Hinge L").gameObject), ("hingeR", Scene.Make<Animator>("Hinge R").gameObject),
                    ("kundi", Scene.Make<Animation>("Kundi").gameObject)).Wire();

                cryColliders = Scene.Object("Crying Colliders");
                var crying = Scene.Make<CryingKamlaManager>("Crying Kamla").With(("collidersParent", cryColliders),
                    ("kamla", Scene.Make<Animator>("Crying Kamla Model").gameObject)).Wire();
                crying.gameObject.AddComponent<AudioSource>();
                intro = Door<IntroEventDoor>("Intro Door", 20).With(("cryKamlaManager", crying)).Wire();
            });

            // The plain door swings open on E, and shut on the next E.
            Kit.Stand(h, 0, 4.5f, At(0, 6));
            Kit.E();
            EngineHost.Run(2f);
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.Euler(0, -90, 0)) < 5);
            Kit.E();
            EngineHost.Run(2f);
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.identity) < 5);

            // The bedroom door rattles and asks for its key; with the key held it unlocks and the key is used.
            Kit.Stand(h, 10, 4.5f, At(10, 6));
            Kit.E();
            Assert.True(prompt.gameObject.activeSelf);
            Assert.Equal("Needs the bedroom key", prompt.text);
            EngineHost.Run(1f);
            keyIcon.SetActive(true);
            Kit.E();
            Assert.True(bedroom.IsDoorUnlocked);
            Assert.Equal("Untagged", bedroom.gameObject.tag);
            Assert.False(keyIcon.GetComponent<Image>().enabled);
            Assert.False(prompt.gameObject.activeSelf);

            // The intro door starts the crying event; once the ghost has smashed it, it is locked from behind.
            Kit.Stand(h, 20, 4.5f, At(20, 6));
            Kit.E();
            EngineHost.Run(1f);
            Assert.False(cryColliders.activeSelf);
            intro.SmashDoorTrigger();
            Kit.E();
            Assert.Equal("Locked from behind", prompt.text);

            // The ghost walking into the plain door opens it on its own.
            Kit.Stand(h, 40, 0, At(40, 6));
            h.Enemy.transform.position = new Vector3(0, 0, 6);
            EngineHost.Run(4f);
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.Euler(0, -90, 0)) < 5);
        }
    }
}
