/*
 * Collects the game's fixed strings, key codes, counts and one enum in a single static class,
 * grouped by region. The regions are object tags, saved-setting keys, animator parameter names,
 * object and scene names, input bindings, achievement thresholds and achievement identifiers.
 * Every member is a compile-time constant, so its value is copied into each caller at compile time
 * and cannot change at runtime. The strings are matched by exact, case-sensitive text, so editing
 * one here without renaming its counterpart breaks that match.
 */
using UnityEngine;

// This class contains all the constants used in the game like TAGS which are directly assigned in the inspector, PATHS and options like input keys or number of lore notes etc.
public static class GlobalConstants
{
    #region Object Tags

    /// <summary>
    /// Tag values must equal the project's tag names character for character, spaces included, as
    /// in "Smudge Stick". "Untagged" is Unity's built-in default tag.
    /// </summary>
    public const string TAG_PLAYER = "Player";
    public const string TAG_ENEMY = "Enemy";
    public const string TAG_ITEM = "Item";
    public const string TAG_ROCK = "Rock";
    public const string TAG_HIDEPLACE = "HidingPlace";
    public const string TAG_WALL = "Wall";
    public const string TAG_CITEM = "CourtyardItem";
    public const string TAG_FLOORA = "FloorA";
    public const string TAG_FLOORB = "FloorB";
    public const string TAG_BOOK = "Book";
    public const string TAG_BOOKKEY = "BookKey";
    public const string TAG_DOORKEY = "DoorKey";
    public const string TAG_FOOTSTEPKEY = "FootstepKey";
    public const string TAG_INTERACTABLES = "InteractableObjects";
    public const string TAG_INTERACTABLESANI = "InteractableAnimatedObjects";
    public const string TAG_HANDPUMP = "Handpump";
    public const string TAG_FIREBOX = "FireBox";
    public const string TAG_STATUE = "Statue";
    public const string TAG_POINTS = "Points";
    public const string TAG_BRICK = "Brick";
    public const string TAG_SMUDGE = "Smudge Stick";
    public const string TAG_LEVER = "Lever";
    public const string TAG_PLACECIRCLE = "PlaceCircle";
    public const string TAG_CAVE = "Cave";
    public const string TAG_MUD = "Mud";
    public const string TAG_DIRT = "Dirt";
    public const string TAG_COURTYARD = "Courtyard";
    public const string TAG_GROUND = "Ground";
    public const string TAG_OPENABLEOBJECT = "OpenableObject";
    public const string TAG_ALMIRAH = "Almirah";
    public const string TAG_AVOIDDISABLE = "AvoidDisable";
    public const string TAG_NOTE = "Note";
    public const string TAG_LADDER = "Ladder";
    public const string TAG_DOLL = "Doll";
    public const string TAG_UNTAGGED = "Untagged";
    public const string TAG_CHEST = "Chest";
    /// <summary>
    /// This text matches the name of Unity's built-in Ignore Raycast layer.
    /// </summary>
    public const string TAG_IGNORERAYCAST = "Ignore Raycast";
    public const string TAG_SMUDGECOLLIDER = "SmudgeStickCollider";
    public const string TAG_SUBDECAL = "DecalSubtitled";
    #endregion

    #region PlayerPrefs Keys

    /// <summary>
    /// PlayerPrefs stores values under these keys. Changing a key's text leaves earlier saved
    /// values under the old key, and reads under the new key return their defaults.
    /// </summary>
    public const string QUALITY = "QualitySettingPreference";
    public const string RESOLUTION = "ResolutionPreference";
    public const string TEXTURE = "TextureQualityPreference";
    public const string ANTIALIAS = "AntiAliasingPreference";
    public const string FULLSCREENPREF = "FullscreenPreference";
    public const string VOLPREF = "VolumePreference";
    public const string BRIGHT = "BrightnessPreference";
    public const string PLAYERSPEED = "PlayerSpeed";
    public const string ENEMYIDLE = "EnemyIdleSpeed";
    public const string ENEMYCHASE = "EnemyChaseSpeed";
    public const string ENEMYINVESTIGATE = "EnemyInvestigateSpeed";
    public const string ENEMYGOTO = "EnemyGoToSpeed";
    public const string DOTPROD = "DotProductAccuracy";
    public const string LOSRANGE = "LineOfSightRange";
    public const string PROXDISTN = "Proximity Distace";
    public const string WALLDETECTDISTN = "WallDetectionDistance";
    public const string MOUSESENSI = "MouseSensitivity";
    #endregion

    #region Enemy Animation Transition Names
    /// <summary>
    /// Animator parameter lookups are case-sensitive, and the casing here is mixed. Most names
    /// start with a lowercase "is", while ANIM_ISREVEAL, ANIM_ISIDLE and ANIM_ISFADE start with
    /// "Is".
    /// </summary>
    public const string ANIM_CHASE = "isChasing";
    public const string ANIM_INVESTIGATE = "isInvestigating";
    public const string ANIM_STUN = "isStunned";
    public const string ANIM_STAND = "StandUp";
    /// <summary>
    /// Holds the same text as ISKILLINGBOOL further down, so both name one parameter.
    /// </summary>
    public const string ANIM_KILL = "isKilling";
    public const string ANIM_OPENDOOR = "OpenDoor";
    public const string ANIM_CLOSEDOOR = "CloseDoor";
    public const string ANIM_LOCKEDDOOR = "isOpeningLockedDoor";
    public const string ANIM_SMASHDOOR = "isDoorSmash";
    public const string ANIM_ISFILLING = "isFilling";
    public const string ANIM_ISATTACHING = "isAttaching";
    public const string ANIM_ISUNLOCKED = "isUnlocked";
    public const string ANIM_ISLEFT = "isLeft";
    public const string ANIM_ISRIGHT = "isRight";
    public const string ANIM_KNOCK = "isKnocking";
    public const string ANIM_PEEK = "isPeeking";
    public const string ANIM_RADIO = "isRadioOn";
    public const string ANIM_OPENCLOSE = "isOpenClose";
    public const string ANIM_SPRINT = "isSprinting";
    public const string ANIM_RANDOM = "randomAnimationNumber";
    public const string ANIM_PANELON = "isActivatingPanel";
    public const string ANIM_PANELOFF = "isDeactivatingPanel";
    public const string ANIM_ISREVEAL = "IsRevealing";
    public const string ANIM_ISIDLE = "IsIdle";
    public const string ANIM_ISFADE = "IsFading";
    public const string ANIM_SHAKING = "isShaking";
    public const string ANIM_BEDPEEKNUM = "isPeekingUnderBed";
    public const string ANIM_CHASEBLENDTREE = "ChaseAnimationBlend";

    #endregion

    #region GameObjects Names
    /// <summary>
    /// Object names are compared as exact text, so spacing such as "Prayer Book" or "Najar Battu"
    /// must match the objects' names.
    /// </summary>
    public const string BED_NAME = "Bed";
    public const string CUPBOARD_NAME = "Cupboard";
    public const string PRAYERBOOK_NAME = "Prayer Book";
    public const string GANGAJAL_NAME = "GangaJal";
    public const string THALI_NAME = "Thali";
    public const string CAMPHOR_NAME = "Camphor";
    public const string HANDLE_NAME = "Handpump Handle";
    public const string KALASHPOT_NAME = "KalashPot";
    public const string NAZARBATTU_NAME = "Najar Battu";
    public const string GANESHMURTI_NAME = "Ganpati Murti";
    #endregion

    #region Player Input Key Assignments
    /// <summary>
    /// Keyboard bindings are const KeyCode values, so remapping a key means editing and recompiling
    /// this class.
    /// </summary>
    public const KeyCode INTERACTKEY = KeyCode.E;
    public const KeyCode DROPKEY = KeyCode.F;
    public const KeyCode PAUSEKEY = KeyCode.Escape;
    public const KeyCode RECIPEKEY = KeyCode.X;
    public const KeyCode SMUDGEKEY = KeyCode.Q;
    public const KeyCode SPRINTKEY = KeyCode.LeftShift;

    /// <summary>
    /// Controller counterparts of the keyboard keys above, stored as names rather than KeyCode
    /// values, with one for each keyboard action.
    /// </summary>
    public const string INTERACTKEYJOY = "Interact";
    public const string DROPKEYJOY = "Drop";
    public const string PAUSEKEYJOY = "Pause";
    public const string RECIPEKEYJOY = "Recipe";
    public const string SMUDGEKEYJOY = "Smudge";
    public const string SPRINTKEYJOY = "Sprint";
    #endregion

    #region Scene Numbers And Names
    /// <summary>
    /// Being const, CURRENTLANGUAGE stays "English" for the whole run and holds the same text as
    /// ENG_LANG. HIN_LANG likewise equals LANG_HINDI below.
    /// </summary>
    public const string CURRENTLANGUAGE = "English";
    public const string ENG_LANG = "English";
    public const string HIN_LANG = "Hindi";
    public const string MENU = "Menu";
    public const string FIRSTLOADSCENE = "First Time Scene";
    public const string GAMECOMPLETESCENE = "Game Complete";
    public const string NIGHTMAREMODESCENE = "NightmareHaveli";
    /// <summary>
    /// These two are layer names, not scene names.
    /// </summary>
    public const string LAYER_SMOKE = "Smoke Particles";
    public const string LAYER_HAND = "HandItem";

    // all triggers and bool animation parameter names
    public const string DOOROPENBOOL = "isOpening";
    public const string BOOKROTATEBOOL = "isRotate";
    public const string OPENINGDOORTRIGGER = "isOpeningDoor";
    public const string OPENINGDOORCOMPLETETRIGGER = "OpenDoorComplete";
    public const string OPENINGCUPBOARDBOOL = "OpenDrawer";
    public const string ISKILLINGBOOL = "isKilling";
    public const string ISHIDINGBOOL = "isHiding";
    public const string PEEKUNDERBEDBOOL = "PeekUnderBed";
    public const string FELLDOWNANIM = "FellDown";
    #endregion

    #region Achievement Count Configurations

    /// <summary>
    /// Thresholds are plain counts: 20 for the catch achievement, 9 notes for the lore achievement
    /// and 10 for the uncatchable one.
    /// </summary>
    public const int UNRELENTINGCATCHCOUNT = 20;

    public const int LOREMASTERNOTECOUNT = 9;
    public const int UNCATCHABLECOUNT = 10;
    #endregion

    #region Puzzle Object Names

    /// <summary>
    /// The lock wheel names differ only in their trailing digit, 1 to 3.
    /// </summary>
    public const string LOCKWHEELONE = "Lock Wheel 1";
    public const string LOCKWHEELTWO = "Lock Wheel 2";
    public const string LOCKWHEELTHREE = "Lock Wheel 3";

    #endregion

    # region StringManager Strings
    public const string VOLMIXERGROUP = "MasterVolume";
    public const string PLAYERDATA = "PlayerDataConfig.json";
    public const string UITEXT = "UiText";
    public const string NOFONTCHANGE = "NoFontChange";
    /// <summary>
    /// These scene names add to the ones above. Loading a scene by name needs the exact text under
    /// which the scene is registered in the build.
    /// </summary>
    public const string HAVELISCENE = "Haveli";
    public const string OUTERAREASCENE = "Outer Area";
    public const string STORYSCENE = "StoryOfKamla";
    public const string LANG_HINDI = "Hindi";
    public const string LANG_MARATHI = "Marathi";
    #endregion

    #region Punishment Keywords

    /// <summary>
    /// At this size, neighbouring float values are 2^26 (about 67 million) apart. Adding or
    /// subtracting anything smaller than about half that leaves the value unchanged.
    /// </summary>
    public const float TIMER_DEFAULTVAL = 1e+15f;

    #endregion

    #region Achievement Keywords

    /// <summary>
    /// Achievement identifiers join their words with underscores and are matched as exact text like
    /// the other strings.
    /// </summary>
    public const string DEATHDEFIER = "Death_Defier";
    public const string UNRELENTING = "Unrelenting";
    public const string LORE_MASTER = "Lore_Master";
    public const string AT_DEATHS_DOOR = "At_Deaths_Door";
    public const string THE_COLLECTOR = "The_Collector";
    public const string THE_ALL_KNOWING = "The_All_Knowing";
    public const string UNCATCHABLE = "Uncatchable";
    public const string THE_PERFECT_RITUAL = "The_Perfect_Ritual";

    #endregion

    #region ENUMS

    /// <summary>
    /// Values follow declaration order, from Camphor = 0 to None = 10, so default(RECIPE_ITEM) is
    /// Camphor, not None. Inserting a member shifts the number of every later one.
    /// </summary>
    public enum RECIPE_ITEM { Camphor, SaltBowl, Thali, Chalisa, Gangajal, KalashPot, Ganesh, NazarBattu, Smudge, Umbrella, None }
    #endregion
}
