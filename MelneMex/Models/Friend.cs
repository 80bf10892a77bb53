/*
 * Holds one friend's name, as FriendsViewModel builds it from each name the server returns.
 */
namespace MelneMex.Models
{
    public class Friend
    {
        public string Name { get; set; }
    }
}
