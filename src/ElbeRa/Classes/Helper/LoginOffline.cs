namespace ElbeRa.Classes.Helper
{
    /// <summary>
    /// Describes a login made without internet.
    /// </summary>
    public static class LoginOffline
    {
        /// <summary>
        /// Names what provided the login, the current online status, e.g. "Login offline via
        /// LocalNetworkOffline".
        /// </summary>
        public static string Provider()
        {
            return $"Login offline via {RenviniaElearning.RenviniaStatus.OnlineStatus}";
        }
    }
}
