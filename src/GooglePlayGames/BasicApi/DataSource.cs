namespace GooglePlayGames.BasicApi {
    /// <summary>
    /// Determines what sources data is loaded from.
    /// </summary>
    public enum DataSource {

        /// <summary>
        /// Data is loaded from the local cache if available, otherwise fetched from the network.
        /// </summary>
        ReadCacheOrNetwork,

        /// <summary>
        /// Data is always fetched from the network.
        /// </summary>
        ReadNetworkOnly,
    }
}
