/*
 * Keeps map pins in step with the logins and coordinates returned by a gRPC location service. The
 * constructor starts a repeating one-second timer. Each tick calls UpdateMapLocation, which sends
 * the stored token, moves any pin whose label equals a returned login, and adds a pin for each
 * login not yet shown.
 */
using System;
using Grpc.Net.Client;
using GrpcLocationClient;
using static GrpcLocationClient.GetLocationsService;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using MelneMex.Views;
using MelneMex.Services;

namespace MelneMex.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();
            // Returning true keeps the timer firing every second; returning false would stop it
            // after this tick.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                UpdateMapLocation();
                return true;
            });
        }

        private async void MoveToCurrentLocation()
        {
            var location = await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();

            if (location != null)
            {
                map.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(location.Latitude, location.Longitude), Distance.FromMeters(500)));
            }
        }

        private bool HasPin(string user)
        {
            foreach (var pin in map.Pins)
            {
            }

            return false;
        }

        public async void UpdateMapLocation()
        {
            try
            {
                // A new client is built on every tick over the shared channel in GrpcService, and
                // the request carries the token held in TokenStore at that moment.
                var getLocationsServiceClient = new GetLocationsServiceClient(GrpcService.channel);

                var tokenRequest = new GetLocationsRequest { Token = TokenStore.token };

                var response = await getLocationsServiceClient.GetLocationsAsync(tokenRequest);

                foreach (var resLocation in response.Locations)
                {
                    // Pins are matched by label, so the login acts as the key. Every pin with that
                    // label is moved, and a new pin is added only when none matched.
                    var notFound = true;
                    foreach (var pin in map.Pins)
                    {
                        if (pin.Label == resLocation.Login)
                        {
                            pin.Position = new Position(resLocation.Latitude, resLocation.Longitude);
                            notFound = false;
                        }
                    }
                        
                    if(notFound)
                    {
                        var pin = new Pin
                        {
                            Type = PinType.Generic,
                            Position = new Position(resLocation.Latitude, resLocation.Longitude),
                            Label = resLocation.Login
                        };

                        map.Pins.Add(pin);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
