/// <summary>
/// Holds fixed tuning values for four difficulty levels, each with an idle speed, a chase speed and
/// a bell spawn count. The bell count rises from 1 to 8 between the easy and nightmare levels.
/// </summary>
public static class DifficultyData
{
    #region Easy Difficulty Stats
    /// <summary>
    /// At every level the chase speed is exactly 2 above the idle speed: 1.2 to 3.2, 1.5 to 3.5, 2
    /// to 4, and 2.1 to 4.1.
    /// </summary>
    public const float EASY_KAMLAIDLESPEED = 1.2f;
    public const float EASY_KAMLACHASESPEED = 3.2f;
    public const int EASY_BELLSPAWN = 1;
    #endregion

    #region Medium Difficulty Stats
    public const float MED_KAMLAIDLESPEED = 1.5f;
    public const float MED_KAMLACHASESPEED = 3.5f;
    public const int MED_BELLSPAWN = 3;
    #endregion

    #region Hard Difficulty Stats
    public const float HARD_KAMLAIDLESPEED = 2f;
    public const float HARD_KAMLACHASESPEED = 4f;
    public const int HARD_BELLSPAWN = 6;
    #endregion

    #region Nightmare Difficulty Stats
    public const float NIGHTMARE_KAMLAIDLESPEED = 2.1f;
    public const float NIGHTMARE_KAMLACHASESPEED = 4.1f;
    public const int NIGHTMARE_BELLSPAWN = 8;
    #endregion


}
