namespace MelneMex.Models
{
    public class Invite
    {
        // The login of the user who sent the invitation.
        public string Name { get; set; }
    }
}
