/*
 * Runs two dotnet processes for the tests: a server on a loopback port, and a host app that is
 * driven by text commands on its standard input. Server waits until its output reports that it is
 * listening. Phone sends commands one per line and gathers output lines up to a "----" separator
 * into Screen. A background thread moves output lines into a queue, so each read can time out
 * instead of blocking. Start finds the solution root and reuses the test's own build output path
 * to locate each project's dll.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace MelneMex.Tests
{
    // The server stand-in on a free loopback port, with an empty positions file.
    public sealed class Server : IDisposable
    {
        public readonly string PositionsFile = Path.GetTempFileName();
        public readonly string Address;
        readonly Process process;
        int users;

        public Server()
        {
            // Binding port 0 lets the system choose a free port, and the listener is stopped so
            // the server process can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();
            var listening = new ManualResetEventSlim();
            process = Phone.Start("MelneMexServer", $"--urls {Address} --positions {PositionsFile}");
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data != null && e.Data.Contains("Now listening"))
                {
                    listening.Set();
                }
            };
            // The handler is attached before reading begins, so the "Now listening" line cannot be
            // missed.
            process.BeginOutputReadLine();
            Assert.True(listening.Wait(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Interlocked keeps logins unique (user1, user2, ...) when tests share one server in
        /// parallel.
        /// </summary>
        public string NewLogin() => $"user{Interlocked.Increment(ref users)}";

        public void Dispose()
        {
            process.Kill();
            File.Delete(PositionsFile);
        }
    }

    // The app, started by the host stand-in and driven by its commands.
    public sealed class Phone : IDisposable
    {
        readonly Process process;
        readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public Phone(Server server)
        {
            process = Start("MelneMexHost", server.Address);
            // The loop ends when the host closes its output.
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    lines.Add(line);
                }
            }) { IsBackground = true }.Start();
            // The host prints a first screen before any command, and reading it here keeps each
            // later Read paired with one command.
            Screen = Read();
        }

        // What the last command printed: its alerts and the screen after it.
        public string Screen { get; private set; }

        public static Process Start(string project, string arguments)
        {
            var root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "MelneMex.slnx")))
            {
                // TrimEnd is needed because BaseDirectory ends in a separator, which
                // GetDirectoryName would otherwise just strip without moving up.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            // For example, a BaseDirectory of root/tests/MelneMex.Tests/bin/Release/ gives
            // bin/Release, so the dll is found at root/stubs/project/bin/Release/project.dll.
            var output = Path.GetRelativePath(Path.Combine(root, "tests", "MelneMex.Tests"), AppContext.BaseDirectory);
            var dll = Path.Combine(root, "stubs", project, output, project + ".dll");
            return Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {arguments}")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8,
            });
        }

        public string Do(params string[] commands)
        {
            foreach (var command in commands)
            {
                // Each command's screen is read before the next command is sent, so Screen ends up
                // holding the output of the last command.
                process.StandardInput.WriteLine(command);
                Screen = Read();
            }
            return Screen;
        }

        // Repeats "show" until the screen holds the text, as the map's pins come with its timer.
        public string ShowUntil(string text)
        {
            // After 50 tries the last screen is returned even without the text, leaving the check
            // to the caller.
            for (var i = 0; i < 50 && !Do("show").Contains(text); i++)
            {
                Thread.Sleep(100);
            }
            return Screen;
        }

        public string Register(string login, string password = "haslo")
        {
            return Do("press Przejdź do rejestracji", "type UsernameEntry " + login, "type EmailEntry " + login + "@example.com",
                "type PasswordEntry " + password, "type PasswordConfirmationEntry " + password, "press Zarejestruj");
        }

        public string LogIn(string login, string password = "haslo")
        {
            return Do("type UsernameEntry " + login, "type PasswordEntry " + password, "press Zaloguj");
        }

        public string Invite(string login)
        {
            return Do("press Znajomi", "press Dodaj", "type NameEntry " + login, "press Zaproś");
        }

        string Read()
        {
            var screen = new StringBuilder();
            string line;
            // The separator is not kept, and a 30-second silence leaves line null, which the
            // assertion below reports.
            while (lines.TryTake(out line, TimeSpan.FromSeconds(30)) && line != "----")
            {
                screen.AppendLine(line);
            }
            Assert.Equal("----", line);
            return screen.ToString();
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
