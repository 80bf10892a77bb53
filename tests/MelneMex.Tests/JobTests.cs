/*
 * Drives the app by text commands through Phone against the Server fixture and asserts on the
 * printed screens. Each screen is a page header followed by label, entry, button, item, pin,
 * flyout and menu lines, with any alert line printed just before it. xUnit makes one Server for
 * the whole class, so tests take their logins from server.NewLogin. Each test then builds its
 * state by registering, logging in, inviting and answering, in the order a user would.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace MelneMex.Tests
{
    // Each job of the app from its start, through the host stand-in against the server stand-in.
    public class JobTests : IClassFixture<Server>
    {
        readonly Server server;

        public JobTests(Server server)
        {
            this.server = server;
        }

        // Registers both users, then the first invites the second, who accepts; the second stays logged in.
        static void MakeFriends(Phone phone, string inviter, string invited)
        {
            phone.Register(inviter);
            phone.Register(invited);
            phone.LogIn(inviter);
            phone.Invite(invited);
            phone.Do("press Wyloguj");
            phone.LogIn(invited);
            // Opens the invitations, taps the inviter's row and accepts, so the phone ends on
            // InvitesPage as the invited user, which later tests rely on.
            phone.Do("press Zaproszenia do znajomych", "tap " + inviter, "press Dodaję!");
        }

        [Fact]
        public void StartOpensTheLoginPage()
        {
            using var phone = new Phone(server);
            Assert.StartsWith("== LoginPage", phone.Screen);
            Assert.Contains("entry UsernameEntry", phone.Screen);
        }

        [Fact]
        public void LogInWelcomesTheUserAndShowsTheShell()
        {
            using var phone = new Phone(server);
            var login = server.NewLogin();
            phone.Register(login);
            var screen = phone.LogIn(login);
            // The alert line comes before the page header because alerts are printed as soon as
            // they are raised, while the screen is printed only once the app is idle.
            Assert.StartsWith($"alert: Zalogowano poprawnie: Witamy {login} [OK]\n== AboutPage: Mapa", screen);
            Assert.Contains("menu: Wyloguj", screen);
        }

        [Fact]
        public void LogInRefusesBlankFieldsAndAWrongPassword()
        {
            using var phone = new Phone(server);
            var login = server.NewLogin();
            phone.Register(login);
            // A login of spaces counts as blank and gets an alert with no server text, whereas the
            // wrong password reaches the server, whose reply shows in the alert.
            Assert.StartsWith("alert: Nie udało się zalogować", phone.LogIn("   "));
            var screen = phone.LogIn(login, "inne");
            Assert.StartsWith("alert: Nie zalogowano: Nieprawidłowy login lub hasło.", screen);
            Assert.Contains("== LoginPage", screen);
        }

        [Fact]
        public void RegistrationOpensFromTheLoginPage()
        {
            using var phone = new Phone(server);
            var screen = phone.Do("press Przejdź do rejestracji");
            Assert.StartsWith("== RegisterPage", screen);
            Assert.Contains("entry PasswordConfirmationEntry", screen);
        }

        [Fact]
        public void RegisterSendsTheFormAndOpensTheLoginPage()
        {
            using var phone = new Phone(server);
            var login = server.NewLogin();
            var screen = phone.Register(login);
            Assert.Contains($"alert: Status rejestracji: Zarejestrowano użytkownika {login}. [OK]\n== LoginPage", screen);
            Assert.Contains("Witamy " + login, phone.LogIn(login));
        }

        [Fact]
        public void RegisterRefusesAnEmptyFieldAndDifferentPasswords()
        {
            using var phone = new Phone(server);
            // Email is still empty, so the first refusal is about empty fields; once email is
            // typed, the different passwords a and b cause the second refusal.
            phone.Do("press Przejdź do rejestracji", "type UsernameEntry ktos", "type PasswordEntry a", "type PasswordConfirmationEntry b");
            Assert.StartsWith("alert: Nie udało się zarejestrować!: Uzupełnij wszystkie pola.", phone.Do("press Zarejestruj"));
            phone.Do("type EmailEntry ktos@example.com");
            Assert.StartsWith("alert: Nie udało się zarejestrować!: Podane hasła nie są takie same.", phone.Do("press Zarejestruj"));
            Assert.Contains("== RegisterPage", phone.Screen);
        }

        [Fact]
        public void MapShowsAndMovesAPinPerFriend()
        {
            using var phone = new Phone(server);
            string inviter = server.NewLogin(), invited = server.NewLogin();
            // Only friends' lines become pins, so the nieznajomy line must give none; 52.25 and
            // 21.5 are exact doubles, so they print digit for digit.
            File.WriteAllText(server.PositionsFile, $"{invited} 52.25 21.5\nnieznajomy 1 1\n");
            MakeFriends(phone, inviter, invited);
            phone.Do("press Wyloguj");
            phone.LogIn(inviter);
            Assert.Contains($"pin: {invited} 52.25 21.5", phone.ShowUntil("pin:"));
            // The server rereads the file on each call, so rewriting it moves the friend; waiting
            // for the 50.5 pin and then finding a single pin line shows that the old pin was
            // replaced, not joined.
            File.WriteAllText(server.PositionsFile, $"{invited} 50.5 19.25\n");
            var screen = phone.ShowUntil("pin: " + invited + " 50.5");
            Assert.Single(Regex.Matches(screen, "pin:"));
            Assert.Contains($"pin: {invited} 50.5 19.25", screen);
        }

        [Fact]
        public void FriendsListShowsFriendsOnAppearingAndOnRefresh()
        {
            using var phone = new Phone(server);
            using var other = new Phone(server);
            string first = server.NewLogin(), user = server.NewLogin(), second = server.NewLogin();
            MakeFriends(phone, first, user);
            other.Register(second);
            phone.Invite(second);
            // Invite ends on FriendsPage, so Screen is the list loaded on Appearing: first is
            // there, while second, only invited so far, is not.
            Assert.Contains("item: " + first, phone.Screen);
            Assert.DoesNotContain("item: " + second, phone.Screen);
            other.LogIn(second);
            other.Do("press Zaproszenia do znajomych", "tap " + user, "press Dodaję!");
            // The friend who accepted on the other phone appears only after a refresh, since this
            // phone stayed on the page.
            Assert.Contains("item: " + second, phone.Do("refresh"));
        }

        [Fact]
        public void InviteSendsTheLoginAndCancelSendsNothing()
        {
            using var phone = new Phone(server);
            string user = server.NewLogin(), friend = server.NewLogin();
            phone.Register(user);
            phone.Register(friend);
            phone.LogIn(user);
            Assert.Contains($"alert: Wysłano: Wysłano zaproszenie do {friend}. [OK]\n== FriendsPage", phone.Invite(friend));
            // The cancelled form holds user's own login; had it been sent, user would find an
            // invitation from itself, which the last check rules out.
            Assert.StartsWith("== FriendsPage", phone.Do("press Dodaj", "type NameEntry " + user, "press Anuluj"));
            // An unknown login is refused only by the server, and its message still arrives in a
            // Wysłano alert.
            Assert.Contains("alert: Wysłano: Nie ma użytkownika nikt.", phone.Invite("nikt"));
            phone.Do("press Wyloguj");
            phone.LogIn(friend);
            Assert.Contains("item: " + user, phone.Do("press Zaproszenia do znajomych"));
            phone.Do("press Wyloguj");
            phone.LogIn(user);
            Assert.DoesNotContain("item:", phone.Do("press Zaproszenia do znajomych"));
        }

        [Fact]
        public void InvitationsListShowsInvitersOnAppearingAndOnRefresh()
        {
            using var phone = new Phone(server);
            using var other = new Phone(server);
            string user = server.NewLogin(), first = server.NewLogin(), second = server.NewLogin();
            phone.Register(user);
            phone.Register(first);
            other.Register(second);
            phone.LogIn(first);
            phone.Invite(user);
            phone.Do("press Wyloguj");
            phone.LogIn(user);
            Assert.Contains("item: " + first, phone.Do("press Zaproszenia do znajomych"));
            // The second invitation comes from the other phone while this one stays on the
            // invitation list, so only a refresh can show the new row.
            other.LogIn(second);
            other.Invite(user);
            Assert.Contains("item: " + second, phone.Do("refresh"));
        }

        [Fact]
        public void AnInvitationIsAcceptedOrDeclined()
        {
            using var phone = new Phone(server);
            string user = server.NewLogin(), accepted = server.NewLogin(), declined = server.NewLogin();
            phone.Register(declined);
            MakeFriends(phone, accepted, user);
            Assert.StartsWith("== InvitesPage", phone.Screen);
            Assert.DoesNotContain("item: " + accepted, phone.Screen);
            // Logs back in as accepted by hand through the fields and the Zaloguj button, then
            // checks that the friendship runs both ways: user is on accepted's friends list.
            Assert.Contains("item: " + user, phone.Do("press Wyloguj", "type UsernameEntry " + accepted, "type PasswordEntry haslo", "press Zaloguj", "press Znajomi"));
            phone.Do("press Wyloguj");
            phone.LogIn(declined);
            phone.Invite(user);
            phone.Do("press Wyloguj");
            phone.LogIn(user);
            // Tapping a row opens the detail page, whose label names the inviter.
            Assert.Contains($"label: {declined} chce dodać Cię do znajomych.", phone.Do("press Zaproszenia do znajomych", "tap " + declined));
            // Declining goes back to the list without that inviter, and the friends check below
            // shows that no friendship was made.
            Assert.DoesNotContain("item: " + declined, phone.Do("press O nie! Odrzucam!!!"));
            Assert.StartsWith("== InvitesPage", phone.Screen);
            var friends = phone.Do("press Znajomi");
            Assert.Contains("item: " + accepted, friends);
            Assert.DoesNotContain("item: " + declined, friends);
        }

        [Fact]
        public void LogOutShowsTheLoginPage()
        {
            using var phone = new Phone(server);
            var login = server.NewLogin();
            phone.Register(login);
            phone.LogIn(login);
            // Logging out returns to LoginPage, and the same account can then log in again with
            // the same password.
            Assert.StartsWith("== LoginPage", phone.Do("press Wyloguj"));
            Assert.Contains("Witamy " + login, phone.LogIn(login));
        }
    }
}
