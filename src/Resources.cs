namespace Dice
{
    /// <summary>
    /// The texts that the game's screens show.
    /// </summary>
    static class Resources
    {
        public const string Back = "Back";
        public const string ConfirmForceStartGame = "Start the game now?";
        public const string ConfirmQuitGame = "Are you sure you want to quit?";
        public const string EndSession = "End Session";
        public const string ErrorGamerPrivilege = "This profile does not have permission to play online.";
        public const string ErrorNetwork = "There was an error while accessing the network.";
        public const string ErrorNetworkNotAvailable = "The network is not available.";
        public const string ErrorNoLiveAccount = "Live account needed";
        public const string ErrorSessionFull = "This session is already full.";
        public const string ErrorSessionNotFound = "Session not found. It may have ended, or there may be no network connectivity.";
        public const string ErrorSessionNotJoinable = "This game is already in progress.";
        public const string ErrorTrialMode = "This functionality is not available in trial mode.";
        public const string ErrorUnknown = "An error has occurred.";
        /// <summary>
        /// The leading space keeps it apart from the text it follows.
        /// </summary>
        public const string HostSuffix = " (host)";
        public const string LeaveSession = "Leave Session";
        /// <summary>
        /// The leading newline puts the button hint on its own line below the text it is added to.
        /// </summary>
        public const string MessageBoxUsage = "\nA = ok, B = cancel";
        public const string NoSessionsFound = "No sessions found.";
    }
}
