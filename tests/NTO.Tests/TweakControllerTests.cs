/*
 * Tests the Tweak Controller link against tcserver.py, run by python3 as a separate process that
 * prints a line for each event it sees. GameAndServer adds that process to the game fixture,
 * queues its output and hands lines out one at a time through Next. Tests can then assert the
 * exact order of connect, INIT, INFO, CLOSE and disconnect. Connected clicks Connect and takes the
 * two lines a connect produces, so a test starts with only its own lines to check.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NTO.Tests
{
    /// <summary>The stand-in game and the stand-in Tweak Controller server, whose lines are kept.</summary>
    public class GameAndServer : Game
    {
        readonly Process server;
        readonly BlockingCollection<string> lines = new BlockingCollection<string>();

        public GameAndServer()
        {
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(Root, "stubs", "tcserver.py")) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read asynchronously; each non-null line is queued, and the null that ends
            // the stream is dropped.
            server.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            server.BeginOutputReadLine();
            // Waits for the listening line so no test connects before the server is ready.
            Assert.StartsWith("Tweak Controller stand-in listening", Next());
        }

        /// <summary>The next line the server prints.</summary>
        public string Next()
        {
            string line;
            // Waits up to 10 seconds, then fails the test instead of blocking forever.
            Assert.True(lines.TryTake(out line, 10000), "the server printed nothing");
            return line;
        }

        public override void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            base.Dispose();
        }
    }

    public class TweakControllerTests : IClassFixture<GameAndServer>
    {
        readonly GameAndServer game;

        public TweakControllerTests(GameAndServer game) { this.game = game; }

        public static Ui Connected(GameAndServer game)
        {
            Ui ui = new Ui();
            ui.Get<Button>("btnConnect").PerformClick();
            Assert.Equal("connected", game.Next());
            Assert.Equal("INIT reqI=0 user=StandInDriver", game.Next());
            return ui;
        }

        [Fact]
        public void ConnectSendsTheInitPacketWithThePlayerName()
        {
            using (Ui ui = Connected(game))
            {
                // The label text may carry trailing NUL characters, which are trimmed before
                // comparing.
                Assert.Equal("StandInDriver", ui.Get<Label>("lblStatus0").Text.TrimEnd('\0'));
                ui.Get<Button>("btnConnect").PerformClick();
                Assert.Equal("Already connected.", ui.Get<Label>("lblStatus0").Text);
            }
            // Leaving the using block disposes the Ui, which sends CLOSE and ends the connection.
            Assert.Equal("CLOSE reqI=0", game.Next());
            Assert.Equal("disconnected", game.Next());
        }

    }

    public class TweakControllerInfoTests : IClassFixture<GameAndServer>
    {
        readonly GameAndServer game;

        public TweakControllerInfoTests(GameAndServer game) { this.game = game; }

        [Fact]
        public void InfoSendsAnInfoPacketAndShowsTheEnginePowerOrThatItCannot()
        {
            using (Ui ui = TweakControllerTests.Connected(game))
            {
                game.Write(0x5C1118, 123.5f);
                ui.Get<Button>("Info").PerformClick();
                Assert.Equal("INFO reqI=0", game.Next());
                Assert.Equal("123.5", ui.Get<Label>("lblStatus0").Text);

                // Killing the game makes the power read fail, while the INFO packet is still sent.
                game.Process.Kill();
                game.Process.WaitForExit();
                ui.Get<Button>("Info").PerformClick();
                Assert.Equal("INFO reqI=0", game.Next());
                Assert.Equal("error reading power", ui.Get<Label>("lblStatus0").Text);
            }
        }
    }

    public class TweakControllerWithoutServerTests : IClassFixture<Game>
    {
        /// <summary>
        /// Uses only the game fixture, so no server is listening and connecting fails.
        /// </summary>
        public TweakControllerWithoutServerTests(Game game) { }

        [Fact]
        public void InfoBeforeAConnectSaysSoAndConnectGivesUpAfterItsRetries()
        {
            using (Ui ui = new Ui())
            {
                ui.Get<Button>("Info").PerformClick();
                Assert.Equal("Not Connected", ui.Get<Label>("lblStatus0").Text);
                ui.Get<Button>("btnConnect").PerformClick();
                Assert.Equal("Not able to connect", ui.Get<Label>("lblStatus0").Text);
            }
        }
    }
}
