namespace GooglePlayGames.BasicApi {
    /// <summary>
    /// Delegate that is called when a multiplayer invitation is received from another player on the network.
    /// </summary>
    public delegate void InvitationReceivedDelegate(Multiplayer.Invitation invitation, bool shouldAutoAccept);
}
