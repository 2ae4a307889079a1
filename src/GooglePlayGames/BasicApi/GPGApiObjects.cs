namespace GooglePlayGames.BasicApi {
    /// <summary>
    /// Leaderboard collections. Public is so named because it can show all
    /// player scores, and social is so named because it can only show scores
    /// to players that are connected through social networks.
    /// </summary>
    public enum LeaderboardCollection {
        /// <summary>
        /// Leaderboard with scores for any player.
        /// </summary>
        Public = 1,

        /// <summary>
        /// Leaderboard with scores for connected players (typically just friends).
        /// </summary>
        Social = 2,
    }

    /// <summary>
    /// Specifies where to start to retrieve scores from a leaderboard.
    /// This value specifies where in the collection of scores to start the retrieval.
    /// </summary>
    public enum LeaderboardStart {
        /// <summary>
        /// Get the n highest score after the first place.
        /// </summary>
        TopScores = 1,

        /// <summary>
        /// Get the first result to be the player's rank. This will center the result so the ranks before
        /// the player rank will be retrieved as well as the ranks after the player rank.
        /// </summary>
        PlayerCentered = 2,
    }

    /// <summary>
    /// A filter for the specified time frame over which the leaderboards are calculated. Social
    /// leaderboard APIs do not currently filter social ranking by time.
    /// </summary>
    public enum LeaderboardTimeSpan {
        /// <summary>
        /// The leaderboard filtered over a day timeframe.
        /// </summary>
        Daily = 1,

        /// <summary>
        /// The leaderboard filtered over a week timeframe.
        /// </summary>
        Weekly = 2,

        /// <summary>
        /// The leaderboard filtered over all time.
        /// </summary>
        AllTime = 3,
    }
}
