namespace GooglePlayGames.BasicApi
{
    using GooglePlayGames.BasicApi.Multiplayer;

    /// <summary>
    /// Invitation received delegate. This is called when a invitation to join the current user
    /// has been received and is currently available to be accepted.
    /// </summary>
    /// <param name="invitation">Invitation.</param>
    /// <param name="shouldAutoAccept">If set to <c>true</c>, the code should
    /// proceed as if the user pressed "Accept" on the invitation (because there is only one
    /// such invitation available and the option to auto-accept single invitations was specified
    /// when requesting invitations.</param>
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
}
