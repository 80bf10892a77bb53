// Stands in for the app's gRPC server, which can't be had here: the calls that the app makes, with
// users, tokens, invitations and friends kept in memory. Friends' positions stand for what their
// phones report and come from the text file given by --positions, one "login latitude longitude"
// a line, read anew on each call.
// Start: dotnet run --project stubs/MelneMexServer -- --urls http://127.0.0.1:5000 --positions /path/to/FILE
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using GrpcAuthClient;
using GrpcFriendsClient;
using GrpcLocationClient;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

namespace MelneMexServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // HTTP/2 without TLS, as the app's channel speaks it.
            builder.WebHost.ConfigureKestrel(o => o.ConfigureEndpointDefaults(e => e.Protocols = HttpProtocols.Http2));
            builder.Services.AddGrpc();
            builder.Services.AddSingleton(new Store(builder.Configuration["positions"]));
            var app = builder.Build();
            app.MapGrpcService<LoginCall>();
            app.MapGrpcService<RegisterCall>();
            app.MapGrpcService<InviteFriendCall>();
            app.MapGrpcService<GetInvitesCall>();
            app.MapGrpcService<AcceptInviteCall>();
            app.MapGrpcService<RejectInviteCall>();
            app.MapGrpcService<GetFriendsCall>();
            app.MapGrpcService<GetLocationsCall>();
            app.Run();
        }
    }

    public class Store
    {
        readonly string positionsFile;
        readonly Dictionary<string, (string Email, string Password)> users = new Dictionary<string, (string, string)>();
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        // (who invited, who is invited), in the order sent.
        readonly List<(string From, string To)> invites = new List<(string, string)>();
        readonly HashSet<(string, string)> friends = new HashSet<(string, string)>();

        public Store(string positionsFile)
        {
            this.positionsFile = positionsFile;
        }

        public string Register(string login, string email, string password)
        {
            lock (this)
            {
                if (users.ContainsKey(login))
                {
                    return $"Login {login} jest już zajęty.";
                }
                users[login] = (email, password);
                return $"Zarejestrowano użytkownika {login}.";
            }
        }

        public LoginResponse Login(string login, string password)
        {
            lock (this)
            {
                if (!users.TryGetValue(login, out var user) || user.Password != password)
                {
                    return new LoginResponse { Success = false, Response = "Nieprawidłowy login lub hasło." };
                }
                var token = Guid.NewGuid().ToString("N");
                tokens[token] = login;
                return new LoginResponse { Success = true, Response = token };
            }
        }

        // Every call but login and register gives an unknown token the same error.
        public T WithUser<T>(string token, Func<string, T> call)
        {
            lock (this)
            {
                if (!tokens.TryGetValue(token, out var login))
                {
                    throw new RpcException(new Status(StatusCode.Unauthenticated, "Nieznany token."));
                }
                return call(login);
            }
        }

        public string Invite(string token, string friend) => WithUser(token, login =>
        {
            if (!users.ContainsKey(friend))
            {
                return $"Nie ma użytkownika {friend}.";
            }
            if (!invites.Contains((login, friend)))
            {
                invites.Add((login, friend));
            }
            return $"Wysłano zaproszenie do {friend}.";
        });

        public IEnumerable<string> Invites(string token) => WithUser(token, login => invites.Where(i => i.To == login).Select(i => i.From).ToList());

        public string Answer(string token, string friend, bool accept) => WithUser(token, login =>
        {
            invites.Remove((friend, login));
            if (!accept)
            {
                return $"Odrzucono zaproszenie od {friend}.";
            }
            friends.Add((login, friend));
            friends.Add((friend, login));
            return $"{friend} jest teraz Twoim znajomym.";
        });

        public List<string> Friends(string token) => WithUser(token, login => friends.Where(f => f.Item1 == login).Select(f => f.Item2).ToList());

        public IEnumerable<Location> Locations(string token)
        {
            var friendsOfUser = Friends(token);
            return File.ReadAllLines(positionsFile)
                .Select(line => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Where(p => p.Length == 3 && friendsOfUser.Contains(p[0]))
                .Select(p => new Location { Login = p[0], Latitude = double.Parse(p[1], CultureInfo.InvariantCulture), Longitude = double.Parse(p[2], CultureInfo.InvariantCulture) })
                .ToList();
        }
    }

    public class LoginCall : LoginService.LoginServiceBase
    {
        readonly Store store;
        public LoginCall(Store store) { this.store = store; }
        public override Task<LoginResponse> Login(LoginRequest request, ServerCallContext context)
            => Task.FromResult(store.Login(request.Username, request.Password));
    }

    public class RegisterCall : RegisterService.RegisterServiceBase
    {
        readonly Store store;
        public RegisterCall(Store store) { this.store = store; }
        public override Task<RegisterResponse> Register(RegisterRequest request, ServerCallContext context)
            => Task.FromResult(new RegisterResponse { Message = store.Register(request.Username, request.Email, request.Password) });
    }

    public class InviteFriendCall : InviteFriendService.InviteFriendServiceBase
    {
        readonly Store store;
        public InviteFriendCall(Store store) { this.store = store; }
        public override Task<InviteResponse> InviteFriend(InviteFriendRequest request, ServerCallContext context)
            => Task.FromResult(new InviteResponse { Message = store.Invite(request.Token, request.Friend) });
    }

    public class GetInvitesCall : GetInvitesService.GetInvitesServiceBase
    {
        readonly Store store;
        public GetInvitesCall(Store store) { this.store = store; }
        public override Task<GetInvitesResponse> GetInvites(GetInvitesRequest request, ServerCallContext context)
            => Task.FromResult(new GetInvitesResponse { Invites = { store.Invites(request.Token) } });
    }

    public class AcceptInviteCall : AcceptInviteService.AcceptInviteServiceBase
    {
        readonly Store store;
        public AcceptInviteCall(Store store) { this.store = store; }
        public override Task<InviteResponse> AcceptInvite(AcceptInviteRequest request, ServerCallContext context)
            => Task.FromResult(new InviteResponse { Message = store.Answer(request.Token, request.Friend, true) });
    }

    public class RejectInviteCall : RejectInviteService.RejectInviteServiceBase
    {
        readonly Store store;
        public RejectInviteCall(Store store) { this.store = store; }
        public override Task<InviteResponse> RejectInvite(RejectInviteRequest request, ServerCallContext context)
            => Task.FromResult(new InviteResponse { Message = store.Answer(request.Token, request.Friend, false) });
    }

    public class GetFriendsCall : GetFriendsService.GetFriendsServiceBase
    {
        readonly Store store;
        public GetFriendsCall(Store store) { this.store = store; }
        public override Task<GetFriendsResponse> GetFriends(GetFriendsRequest request, ServerCallContext context)
            => Task.FromResult(new GetFriendsResponse { Friends = { store.Friends(request.Token) } });
    }

    public class GetLocationsCall : GetLocationsService.GetLocationsServiceBase
    {
        readonly Store store;
        public GetLocationsCall(Store store) { this.store = store; }
        public override Task<GetLocationsResponse> GetLocations(GetLocationsRequest request, ServerCallContext context)
            => Task.FromResult(new GetLocationsResponse { Locations = { store.Locations(request.Token) } });
    }
}
