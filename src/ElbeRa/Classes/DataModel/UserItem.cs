using System.Diagnostics;

namespace ElbeRa.Classes.DataModel
{
    /// <summary>
    /// The logged-in user as the user data request returns it (OAuthHandler.GetUserData).
    /// </summary>
    public class UserItem
    {
        public string Id { get; set; }
        public string RenviniaId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string Role { get; set; }

        public void DebugUser()
        {
            Debug.WriteLine($"User {Id} / {RenviniaId}: {DisplayName}");
        }
    }

    /// <summary>
    /// The user as the login response gives it (OAuthHandler.AccessCredentials); held in the same
    /// place as the user data, RenviniaElearning.CurrentUser.
    /// </summary>
    public class UserModel : UserItem
    {
    }
}
