/*
 * Tests doors and locks in a loaded house using the Kit helpers. Each test places trigger boxes
 * built by Door<T> along the x axis, stands the player in front of one at a time, presses E, and
 * checks hinge rotations, animator triggers, prompt text and key icons. The cases are a plain
 * hinged door; key, padlock, umbrella-latched and metal doors; an intro door tied to the
 * crying-ghost event; animator doors opened by the player or by the ghost; a book and glass-shelf
 * unlocking chain; and creepy doors that knock, peek or burst. Doors stand 10 or more units apart
 * on x, so one scene holds several of them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class DoorTests : GameTest
    {
        /// <summary>
        /// Makes a 3×3×3 trigger box centred at (x, 1, 6), spanning z 4.5 to 7.5, and adds the door
        /// component to it; tests stand the player at z = 4.5 facing z = 6.
        /// </summary>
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
            global::Door backDoor = null, sideDoor = null;
            GameObject backPrompt = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                // The ghost gets a collider so the door triggers can notice it walking in later in
                // the test.
                h.Enemy.gameObject.AddComponent<BoxCollider>();
                // The flow manager is assigned but its object is switched off, so it is present
                // while its own updates do not run.
                h.Game.With(("flowManager", Scene.Make<FlowManager>("Flow Manager")));
                h.Game.flowManager.gameObject.SetActive(false);

                door = Door<DoorScriptCode>("Door", 0);
                // The hinge is a child of the door, and the swing is checked on its local
                // rotation: -90° about y when open, identity when shut.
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

                // Plain animator doors; the triggers they set are read back with Hud.Trigger.
                global::Door Plain(string name, float x)
                {
                    global::Door plain = Door<global::Door>(name, x).Wire();
                    plain.gameObject.AddComponent<Animator>();
                    return plain;
                }
                backDoor = Plain("Back Door", 30);
                backPrompt = Scene.Object("Back Door Prompt");
                // Only the back door gets a press-E prompt object, and standing in front of it
                // should show that prompt.
                backDoor.With(("pressEImage", backPrompt));
                sideDoor = Plain("Side Door", 50);
            });

            // The plain door swings open on E, and shut on the next E.
            Kit.Stand(h, 0, 4.5f, Kit.At(0, 6));
            Kit.E();
            EngineHost.Run(2f);
            // Within 5° of -90° counts as open, which allows for a swing that has not fully
            // settled after 2 s.
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.Euler(0, -90, 0)) < 5);
            Kit.E();
            EngineHost.Run(2f);
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.identity) < 5);

            // The bedroom door rattles and asks for its key; with the key held it unlocks and the key is used.
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 6));
            Kit.E();
            Assert.True(prompt.gameObject.activeSelf);
            // The first E without the key shows the prompt text at once, before any time passes.
            Assert.Equal("Needs the bedroom key", prompt.text);
            // A second of waiting lets the locked-door response finish before the key icon is
            // turned on to mean the key is held.
            EngineHost.Run(1f);
            keyIcon.SetActive(true);
            Kit.E();
            Assert.True(bedroom.IsDoorUnlocked);
            // Once unlocked, the door's tag is cleared to Untagged and the key icon's Image is
            // disabled.
            Assert.Equal("Untagged", bedroom.gameObject.tag);
            Assert.False(keyIcon.GetComponent<Image>().enabled);
            Assert.False(prompt.gameObject.activeSelf);

            // The intro door starts the crying event; once the ghost has smashed it, it is locked from behind.
            Kit.Stand(h, 20, 4.5f, Kit.At(20, 6));
            Kit.E();
            EngineHost.Run(1f);
            // The crying event turns off its collider group within a second of the first E.
            Assert.False(cryColliders.activeSelf);
            // SmashDoorTrigger is called directly; after it, the door answers E with the
            // locked-from-behind message.
            intro.SmashDoorTrigger();
            Kit.E();
            Assert.Equal("Locked from behind", prompt.text);

            // The back door opens on E; the next E waits for the end of the opening, then closes it.
            Animator back = backDoor.GetComponent<Animator>();
            Kit.Stand(h, 30, 4.5f, Kit.At(30, 6));
            Assert.True(backPrompt.activeSelf);
            Kit.E();
            Assert.True(Hud.Trigger(back, "OpenDoor"));
            Kit.E();
            // The second E is refused while the opening is still under way; OpenDoorState ends it,
            // and the third E fires CloseDoor.
            Assert.False(Hud.Trigger(back, "CloseDoor"));
            backDoor.OpenDoorState();
            Kit.E();
            Assert.True(Hud.Trigger(back, "CloseDoor"));

            // The ghost walking into the plain door opens it on its own.
            Kit.Stand(h, 40, 0, Kit.At(40, 6));
            // The ghost is put right at the plain door (x = 0, z = 6) while the player stands far
            // off at x = 40, so nothing but the ghost can open it.
            h.Enemy.transform.position = new Vector3(0, 0, 6);
            EngineHost.Run(4f);
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.Euler(0, -90, 0)) < 5);
            // The side door too, after a moment.
            h.Enemy.transform.position = new Vector3(50, 0, 6);
            EngineHost.Run(1f);
            // At the side door the ghost's isDoorOpeningTrigger flag is set at once, but OpenDoor
            // fires only about a second later.
            Assert.True(h.Enemy.isDoorOpeningTrigger);
            Assert.False(Hud.Trigger(sideDoor.GetComponent<Animator>(), "OpenDoor"));
            EngineHost.Run(1f);
            Assert.True(Hud.Trigger(sideDoor.GetComponent<Animator>(), "OpenDoor"));
        }

        [Fact]
        public void TheGhostHuntingThroughTheDoorLeavesItOpen()
        {
            GameObject hinge = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                h.Enemy.gameObject.AddComponent<BoxCollider>();
                DoorScriptCode door = Door<DoorScriptCode>("Door", 0);
                hinge = Scene.Object("Left Hinge", door.transform);
                door.With(("myDoor", DoorScriptCode.DoorType.LEFT), ("leftHinge", hinge),
                    ("leftDoor", Scene.Make<Animator>("Left Door", hinge.transform).gameObject)).Wire();
            });

            // She swings the door open as she runs through it after the player, and it stays open behind her.
            Kit.Stand(h, 0, 20, Kit.At(0, 30));
            // The ghost starts at z = 3, short of the door box (z 4.5 to 7.5), and the player
            // waits at z = 20; after the chase switch she must pass z = 8, beyond the door.
            h.Enemy.transform.position = new Vector3(0, 0, 3);
            h.Enemy.KamlaChaseSwitch();
            EngineHost.Run(3f);
            Assert.True(h.Enemy.transform.position.z > 8);
            // The hinge still reads open after she has passed, so the door was not closed behind
            // her.
            Assert.True(Quaternion.Angle(hinge.transform.localRotation, Quaternion.Euler(0, -90, 0)) < 5);
        }

        [Fact]
        public void PadlockUmbrellaAndMetalDoors()
        {
            Text prompt = null;
            DoorLocked padlocked = null, umbrellaDoor = null;
            GameObject keyIcon = null, padlock = null, oldDoor = null, newDoor = null, umbrellaHand = null, needKey = null, locker = null, metalKey = null;
            ItemPicker umbrella = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                h.Game.With(("flowManager", Scene.Make<FlowManager>("Flow Manager")));
                h.Game.flowManager.gameObject.SetActive(false);
                // Local helper that makes the bare hinge animators the locked doors refer to.
                GameObject Hinge(string name) => Scene.Make<Animator>(name).gameObject;

                keyIcon = Scene.Make<Image>("Storeroom Key Icon").gameObject;
                padlock = Scene.Make<Animation>("Padlock").gameObject;
                padlock.AddComponent<Rigidbody>();
                (oldDoor, newDoor) = (Scene.Object("Chained Door"), Scene.Object("Open Door"));
                // The open replacement door starts hidden, and unlocking swaps it in for the
                // chained door.
                newDoor.SetActive(false);
                padlocked = Door<DoorLocked>("Storeroom Door", 0).With(("lockDoorType", DoorLocked.LockDoorMechanism.KEY_UNLOCK), ("keyObject", keyIcon),
                    ("isAttachedLock", true), ("lockGameObject", padlock), ("doorReplacedFrom", oldDoor), ("doorReplacedWith", newDoor),
                    ("hingeL", Hinge("Storeroom L")), ("hingeR", Hinge("Storeroom R")), ("kundi", Scene.Make<Animation>("Storeroom Kundi").gameObject)).Wire();

                // Kit.Items returns the pickers in the order given, so [0] is the single umbrella,
                // placed at x = 10, z = 2 in front of the terrace door.
                umbrella = Kit.Items(h, ("Umbrella", GlobalConstants.RECIPE_ITEM.Umbrella, new Vector3(10, 1.6f, 2)))[0];
                // The umbrella model held in the hands is looked up under Kit.Hands; it should be
                // active after the pick-up.
                umbrellaHand = Kit.Hands.Find("Umbrella").gameObject;
                umbrellaDoor = Door<DoorLocked>("Terrace Door", 10).With(("lockDoorType", DoorLocked.LockDoorMechanism.UNLOCKABLE), ("umbrellaInHand", umbrellaHand),
                    ("hingeL", Hinge("Terrace L")), ("hingeR", Hinge("Terrace R")), ("kundi", Scene.Make<Animation>("Terrace Kundi").gameObject)).Wire();

                (needKey, locker, metalKey) = (Scene.Object("Need Key"), Scene.Object("Locker"), Scene.Object("Metal Key Icon"));
                locker.transform.position = new Vector3(20, 1.6f, 7);
                metalKey.SetActive(false);
                Door<MetalLockedDoor>("Metal Door", 20).With(("needKeyText", needKey), ("Locker", locker), ("keyCheck", metalKey)).Wire();
            });

            // The padlocked door opens with the key: the lock plays, drops off and is gone, and the open door takes its place.
            Kit.Stand(h, 0, 4.5f, Kit.At(0, 6));
            Kit.E();
            // Unlocking is not immediate: right after E the door is still locked, after a second
            // the new door has replaced the old one, and the padlock object is gone after a
            // further 1.6 s.
            Assert.False(padlocked.IsDoorUnlocked);
            EngineHost.Run(1f);
            Assert.True(padlocked.IsDoorUnlocked);
            Assert.True(newDoor.activeSelf);
            Assert.False(oldDoor.activeSelf);
            EngineHost.Run(1.6f);
            Assert.False(padlock.activeSelf);

            // The terrace door is locked from behind until the umbrella, picked up, lifts the latch through the gap.
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 6));
            Kit.E();
            Assert.Equal("Locked from behind", prompt.text);
            EngineHost.Run(1f);
            // The player steps back to z = 0.5, facing the umbrella at z = 2, to pick it up, then
            // returns to the door.
            Kit.Stand(h, 10, 0.5f, Kit.At(10, 2));
            Kit.E();
            Assert.True(umbrellaHand.activeSelf);
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 6));
            Kit.E();
            EngineHost.Run(1.5f);
            Assert.True(umbrellaDoor.IsDoorUnlocked);
            // The used umbrella picker compares equal to null, as a destroyed Unity object does,
            // and the held item is back to None.
            Assert.True(umbrella == null);
            Assert.Equal(GlobalConstants.RECIPE_ITEM.None, h.Game.CurrentlyHoldingItem);

            // The metal door asks for its key when faced, and opens with it.
            Kit.Stand(h, 20, 4.5f, Kit.At(20, 7));
            Kit.E();
            Assert.True(needKey.activeSelf);
            metalKey.SetActive(true);
            Kit.Stand(h, 20, 4.6f, Kit.At(20, 7));
            Kit.E();
            // With the key, both the locker object and the key icon are switched off.
            Assert.False(locker.activeSelf);
            Assert.False(metalKey.activeSelf);
        }

        [Fact]
        public void BookReleasesTheCabinetKeyAndTheGlassShelfTheGangaJal()
        {
            Text prompt = null, notice = null;
            Book book = null;
            Key key = null;
            GlassShelf shelf = null;
            GameObject keyIcon = null;
            ItemPicker gangajal = null;
            House h = House.Load(h =>
            {
                prompt = Kit.Hud(h);
                // Small outlined 0.3-unit boxes at camera height, each with its own tag, used as
                // props the player can look at.
                BoxCollider Prop(string name, float x, float z, string tag)
                {
                    BoxCollider box = Scene.Box(name, Kit.At(x, z), new Vector3(0.3f, 0.3f, 0.3f), tag: tag);
                    box.gameObject.AddComponent<Outline>();
                    return box;
                }
                book = Prop("Book", 0, 3, "Book").gameObject.AddComponent<Book>().Wire();
                book.gameObject.AddComponent<Animator>();
                keyIcon = Scene.Object("Cabinet Key Icon");
                keyIcon.SetActive(false);
                key = Prop("Cabinet Key", 1, 3, "BookKey").gameObject.AddComponent<Key>().With(("keyActivator", keyIcon)).Wire();
                // The bookshelf is a larger trigger around the book and the key, and it is given
                // the key reference.
                Scene.Box("Book Shelf", new Vector3(0, 1, 2), new Vector3(4, 3, 3), trigger: true).gameObject.AddComponent<BookShelf>().With(("key", key));
                var popOut = Scene.Make<NotificationPopOut>("Notification");
                popOut.gameObject.AddComponent<Animator>();
                notice = Scene.Make<Text>("Notification Text", popOut.transform);

                gangajal = Kit.Items(h, ("GangaJal", GlobalConstants.RECIPE_ITEM.Gangajal, new Vector3(10, 1, 7)))[0];
                GameObject turret = Scene.Object("Glass Shelf Turret");
                turret.transform.position = Kit.At(10, 7);
                // The glass shelf's keyCheck is the same cabinet key icon that the Key turns on.
                shelf = Door<GlassShelf>("Glass Shelf", 10).With(("keyCheck", keyIcon), ("gangajal", gangajal.gameObject), ("turret", turret)).Wire();
                shelf.gameObject.AddComponent<Animation>();
                shelf.gameObject.AddComponent<Outline>();
                // The game manager gets the book, the shelf and the notification pop-out; the text
                // child of the pop-out is read later for "Cabinet key collected".
                h.Game.With(("BookRef", book), ("GlassShelfRef", shelf), ("notificationPopOut", popOut));
            });

            // Without the key the glass shelf only says so.
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 7));
            Kit.E();
            Assert.Equal("Need a key to unlock", prompt.text);
            // The shelf stays locked after refusing.
            Assert.False(shelf.unlocked);

            // The book turns when pressed, and the key behind it can then be taken.
            Kit.Stand(h, 0, 1, Kit.At(0, 3));
            Kit.E();
            EngineHost.Run(1f);
            Assert.True(book.HasInteractedWithBook);
            // The key sits one unit to the side of the book; looking at it after the book has
            // turned collects it, turns on the icon, hides the key and shows the notice.
            Kit.Stand(h, 0, 1, Kit.At(1, 3));
            Kit.E();
            Assert.True(keyIcon.activeSelf);
            Assert.False(key.gameObject.activeSelf);
            Assert.Equal("Cabinet key collected", notice.text);

            // With the key the shelf opens, and at the end of its opening the Ganga jal is in hand.
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 7));
            Kit.E();
            Assert.True(shelf.unlocked);
            // Opening the shelf uses up the key, so its icon goes off.
            Assert.False(keyIcon.activeSelf);
            // GangaJalPick is called directly; afterwards the jar is parented to the player's item
            // container and the UI panel is on.
            shelf.GangaJalPick();
            Assert.Equal(h.Player.ItemContainer, gangajal.transform.parent);
            Assert.True(h.UI.IsPanelOn);
        }

        [Fact]
        public void CreepyDoorsKnockAndPeekAndTheSmashDoorBursts()
        {
            GameObject peeking = null, unlockable = null;
            SmashDoor smash = null;
            AudioSource knockSound = null, smashSound = null;
            House h = House.Load(h =>
            {
                Kit.Hud(h);
                // Builds a CreepyDoor of the given type with a turret at (x, 7), the point the
                // player faces, and two hinge animators.
                CreepyDoor Creepy(string name, float x, CreepyDoor.CreepyDoorType type)
                {
                    GameObject turret = Scene.Object(name + " Turret");
                    turret.transform.position = Kit.At(x, 7);
                    return Door<CreepyDoor>(name, x).With(("type", type), ("turret", turret),
                        ("lHingeAni", Scene.Make<Animator>(name + " L")), ("rHingeAni", Scene.Make<Animator>(name + " R"))).Wire();
                }
                knockSound = Scene.Make<AudioSource>("Knock Sound");
                Creepy("Knocking Door", 0, CreepyDoor.CreepyDoorType.KNOCK).With(("audioSource", knockSound));
                peeking = Scene.Make<Animator>("Peeking Kamla").gameObject;
                // A chance of 100 makes the peek certain, so the test does not depend on a random
                // roll.
                Creepy("Peeking Door", 10, CreepyDoor.CreepyDoorType.PEEK).With(("peekingKamla", peeking), ("ChancePercentage", 100f));

                Transform model = Scene.Make<Animator>("Smash Door Model").transform;
                Transform turret = Scene.Object("Smash Turret").transform;
                turret.position = Kit.At(20, 7);
                unlockable = Scene.Object("Unlockable Doors");
                smashSound = Scene.Make<AudioSource>("Smash Sound");
                smashSound.clip = new AudioClip("Smash", 1f);
                // The smash door is parented under its model, so the final check uses
                // activeInHierarchy, which turns false if the model or any parent is turned off.
                smash = Scene.Box("Smash Door", new Vector3(20, 1, 5), new Vector3(3, 3, 3), trigger: true).gameObject.AddComponent<SmashDoor>()
                    .With(("turret", turret), ("unlockableDoors", unlockable), ("audioSource", smashSound));
                smash.transform.SetParent(model);
            });

            // Facing the knocking door, it knocks, once.
            Kit.Stand(h, 0, 4.5f, Kit.At(0, 7));
            // No E is pressed: facing the knocking door is enough to start the knock, and 1.5 s
            // later it has stopped.
            Assert.True(knockSound.isPlaying);
            EngineHost.Run(1.5f);
            Assert.False(knockSound.isPlaying);

            // Pressing E at the peeking door shows the ghost peeking out, stuns the player, and she is gone after the clip.
            Kit.Stand(h, 10, 4.5f, Kit.At(10, 7));
            Kit.E();
            Assert.True(peeking.activeSelf);
            Assert.True(h.Player.IsStun);
            EngineHost.Run(1f);
            Assert.False(peeking.activeSelf);

            // Stepping in facing the smash door bursts it open, and it is remembered; looking away from afar swaps in the plain doors.
            Kit.Stand(h, 20, 5, Kit.At(20, 7));
            // Standing at z = 5 inside the smash door's box and facing its turret bursts it; the
            // burst is saved as 1 under the PlayerPrefs key "Smash Door".
            Assert.True(smashSound.isPlaying);
            Assert.Equal(1, PlayerPrefs.GetInt("Smash Door"));
            Assert.False(unlockable.activeSelf);
            // Moving to z = -2 and facing away toward z = -10 turns the unlockable doors on and
            // leaves the smash door inactive.
            Kit.Stand(h, 20, -2, Kit.At(20, -10));
            Assert.True(unlockable.activeSelf);
            Assert.False(smash.gameObject.activeInHierarchy);
        }
    }
}
