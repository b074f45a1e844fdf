/// <summary>
/// Defines the string keys under which the game's saved values are stored, covering global
/// statistics, the current character, weapon and ability, new game plus progress, currency,
/// weapons, missions, body augmentations, achievements, scores and the upgrades welcome. All fields
/// are static readonly strings, so callers share one set of keys.
/// </summary>
public static class PlayerPrefsDefs
{
    /// <summary>
    /// From here to the upgrades key, each stored string equals its field name, and changing one
    /// string leaves any value saved under the old key unread.
    /// </summary>
    public static readonly string KEY_GLOBALSTATISTIC = "KEY_GLOBALSTATISTIC";

    public static readonly string KEY_CURRENT_CHARACTER = "KEY_CURRENT_CHARACTER";
    public static readonly string KEY_CURRENT_WEAPON = "KEY_CURRENT_WEAPON";
    public static readonly string KEY_CURRENT_ABILITY = "KEY_CURRENT_ABILITY";
    public static readonly string KEY_NEWGAME_PLUS_COUNTER = "KEY_NEWGAME_PLUS_COUNTER";
    public static readonly string KEY_NEWGAME_PLUS_AVAILABLE = "KEY_NEWGAME_PLUS_AVAILABLE";

    public static readonly string KEY_MONEY = "KEY_MONEY";
    public static readonly string KEY_GOLD = "KEY_GOLD";
    public static readonly string KEY_WEAPONS_COMPLEX = "KEY_WEAPONS_COMPLEX";
    public static readonly string KEY_MISSION_INFO = "KEY_MISSION_INFO";
    public static readonly string KEY_AUGMENTATION_HEAD = "KEY_AUGMENTATION_HEAD";
    public static readonly string KEY_AUGMENTATION_TORSO = "KEY_AUGMENTATION_TORSO";
    public static readonly string KEY_AUGMENTATION_ARM = "KEY_AUGMENTATION_ARM";
    public static readonly string KEY_AUGMENTATION_LEG = "KEY_AUGMENTATION_LEG";

    public static readonly string KEY_GAME_ACHIEVEMENTS = "KEY_GAME_ACHIEVEMENTS";
    public static readonly string KEY_GAME_SCORES = "KEY_GAME_SCORES";

    public static readonly string KEY_UPGRADES_WELCOME = "KEY_UPGRADES_WELCOME";

    /// <summary>
    /// These two fields use generic option strings that do not match their field names, so look
    /// them up by field rather than by their names as text.
    /// </summary>
    public static readonly string DEADEFFECT_FACEBOOK_LIKED = "GAME_OPTION_1"; //We can use this field only because we are not using last user
    public static readonly string KEY_WAS_REWARDED = "GAME_OPTION_2"; //We can use this field only because we are not using last user
}
