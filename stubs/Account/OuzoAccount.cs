// Stand-in for the game's sign-in service account: not the service; only what the game's code
// calls. Nobody signs in here, so the player is logged out unless a test sets LoggedIn.
public static class OuzoAccount
{
    public static bool LoggedIn { get; set; }

    public static void LogOut()
    {
        LoggedIn = false;
    }
}
