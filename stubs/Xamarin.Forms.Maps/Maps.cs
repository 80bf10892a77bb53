// Stands in for the Xamarin.Forms.Maps package, which NuGet does not serve here: only what
// AboutPage uses. The map keeps its pins and region; no renderer draws it.
using System.Collections.Generic;

namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
        public IList<Pin> Pins { get; } = new List<Pin>();

        public bool IsShowingUser { get; set; }

        public MapSpan VisibleRegion { get; private set; }

        public void MoveToRegion(MapSpan mapSpan)
        {
            // VisibleRegion is set at once here; in Xamarin.Forms.Maps, MoveToRegion only asks the
            // renderer, and VisibleRegion changes once the native map has moved.
            VisibleRegion = mapSpan;
        }
    }

    public enum PinType
    {
        Generic
    }

    public class Pin
    {
        public PinType Type { get; set; }

        public Position Position { get; set; }

        public string Label { get; set; }
    }

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public struct Distance
    {
        public double Meters { get; private set; }

        public static Distance FromMeters(double meters)
        {
            return new Distance { Meters = meters };
        }
    }

    public class MapSpan
    {
        public Position Center { get; private set; }

        public Distance Radius { get; private set; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            return new MapSpan { Center = center, Radius = radius };
        }
    }
}
