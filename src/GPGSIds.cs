/// <summary>
/// Six string constants, five named as achievements and one as a leaderboard, so code can refer to
/// these IDs by name.
/// </summary>
public static class GPGSIds
{
    public const string achievement_bocce_game3 = "ACHIEVEMENT_ID_3";
    public const string leaderboard_bocce_game = "LEADERBOARD_ID";
    public const string achievement_bocce_game2 = "ACHIEVEMENT_ID_2";
    public const string achievement_bocce_game = "ACHIEVEMENT_ID_1";
    public const string achievement_bocce_game4 = "ACHIEVEMENT_ID_4";
    public const string achievement_bocce_game5 = "ACHIEVEMENT_ID_5";
}
