/*
 * Checks the server guard by writing a server name and an online flag into game memory, then
 * watching the status line and two car fields. Join sets that state, and the test walks three
 * cases in order: a disallowed name online, an allowed name online, and the disallowed name
 * offline. Before each later check the car field is set back to 5, so any override would show.
 */
using System;
using System.Text;
using Xunit;

namespace NTO.Tests
{
    public class ServerCheckTests : IClassFixture<Game>
    {
        readonly Game game;

        public ServerCheckTests(Game game) { this.game = game; }

        void Join(string server, int online)
        {
            // The buffer is 30 zero bytes, so a shorter name stays zero-terminated; a name longer
            // than 30 ASCII characters makes GetBytes throw.
            byte[] name = new byte[30];
            Encoding.ASCII.GetBytes(server, 0, server.Length, name, 0);
            game.Write(8369044, name);
            game.Write(8484668, BitConverter.GetBytes(online));
            game.Write(game.Car + 1220, 5f);
            game.Write(game.Car + 1660, 5f);
        }

        [Fact]
        public void ANotAllowedServerOverridesTheCarAndAllowedOrOfflineDoNot()
        {
            using (Ui ui = new Ui())
            {
                Join("^1Public ^7Race Server", 1);
                Ui.Until(() => ui.Status == "Server not allowed !");
                Ui.Until(() => game.F(game.Car + 1220) == -10f);
                Assert.Equal(0f, game.F(game.Car + 1660));

                Join("^7[NTO] ^1Drift Club", 1);
                Ui.Until(() => ui.Form.ServerName.Contains("[NTO]"));
                game.Write(game.Car + 1220, 5f);
                Ui.Pump(400);
                Assert.Equal(5f, game.F(game.Car + 1220));

                Join("^1Public ^7Race Server", 0);
                Ui.Until(() => ui.Form.ServerName.Contains("Public"));
                game.Write(game.Car + 1220, 5f);
                Ui.Pump(400);
                Assert.Equal(5f, game.F(game.Car + 1220));
                Assert.Equal(5f, game.F(game.Car + 1660));
            }
        }
    }
}
