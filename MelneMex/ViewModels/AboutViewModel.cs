/*
 * Gives AboutPage, the map page, its fixed title.
 */
namespace MelneMex.ViewModels
{
    public class AboutViewModel
    {
        public string Title { get; } = "Mapa";
    }
}
