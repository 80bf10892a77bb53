namespace MelneMex.Services
{
    public static class TokenStore
    {
        // The session token the server gave at login; null once logged out.
        public static string token;

        public static void Init(string token)
        {
            TokenStore.token = token;
        }
    }
}
