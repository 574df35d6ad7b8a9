/*
 * Drives the driver aids through the main window against the test game process. The launch limiter
 * gets a car state written straight into the car's fields and is watched as it lowers, ramps and
 * resets its values. The rev bouncer's hook and text boxes are checked, and the steer lock timer
 * is followed down a pointer chain. In the launch test the steps must stay in order, because each
 * stage's writes set up the condition the next wait polls for.
 */
using System;
using Xunit;

namespace NTO.Tests
{
    public class AidsTests : IClassFixture<Game>
    {
        readonly Game game;

        public AidsTests(Game game) { this.game = game; }

        [Fact]
        public void LaunchLimiterFiresOncePerLaunchThenRampsBackUp()
        {
            using (Ui ui = new Ui())
            {
                int car = game.Car;
                ui.Click("LaunchLimitercheckBox1");
                Assert.Equal("Launch Limiter activated", ui.Status);
                // Standing at the line, clutch in: speed 100 (x10), engine 800 (x10), gear raw 2.
                game.Write(car + 1344, 100f);
                game.Write(car + 1276, 800f);
                game.Write(car + 1336, 1f);
                game.Write(car + 3236, new byte[] { 2 });
                Ui.Until(() => ui.Status == "Launch limiter triggered");
                // 300 × 10 / 8000 = 0.375 is the factor the trigger writes, while the delay and
                // drop slots leave their defaults of 10 and 300.
                Assert.Equal(300f * 10f / 8000f, game.F(0x5C11AC));
                Assert.Equal(9f, game.F(0x5C1008));
                Assert.Equal(150f, game.F(0x5C10E4));

                // Clutch out and moving: each pass multiplies by 1.15 until it passes 0.95.
                game.Write(car + 3172, 10f);
                game.Write(car + 1336, 0f);
                Ui.Until(() => game.F(0x5C11AC) > 0.95f);
                Ui.Pump(300);
                // Passes give 0.375 × 1.15^6 ≈ 0.867, then 0.375 × 1.15^7 ≈ 0.998, the first value
                // over 0.95. The 300 ms pump then proves the ramp stops there and multiplies no
                // further.
                Assert.Equal(0.375 * Math.Pow(1.15, 7), game.F(0x5C11AC), 3);

                // Out of launch gear: the defaults come back on every pass.
                game.Write(car + 3236, new byte[] { 0 });
                Ui.Until(() => game.F(0x5C11AC) == 1f);
                Assert.Equal(10f, game.F(0x5C1008));
                Assert.Equal(300f, game.F(0x5C10E4));
                ui.Click("LaunchLimitercheckBox1");
                Assert.Equal("Launch Limiter disabled", ui.Status);
            }
        }

        [Fact]
        public void RevBouncerHooksAndTakesDropAndDelay()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("RevBouncerBox1");
                Assert.Equal("Rev Bouncer activated", ui.Status);
                // One padding byte, so the jump and its filler make the 6 bytes restored on
                // unticking.
                game.AssertHooked(0x4191D6, "RevBouncer.wtf", 1);
                Assert.Equal(10f, game.F(0x5C1008));
                Assert.Equal(300f, game.F(0x5C10E4));
                Assert.Equal(1f, game.F(0x5C11AC));
                ui.Type("RPMDroptBox", "250");
                Assert.Equal("Drop Amount : 250", ui.Status);
                Assert.Equal(250f, game.F(0x5C10E4));
                ui.Type("RPMDelayBox", "12");
                Assert.Equal(12f, game.F(0x5C1008));
                ui.Click("RevBouncerBox1");
                game.AssertRestored(0x4191D6, 6);
            }
        }

        [Fact]
        public void SteerlockTimerFollowsThePointerChain()
        {
            using (Ui ui = new Ui())
            {
                // This is resolved before ticking, so the chain must already lead to the car. Each
                // read adds the next offset to the pointer it finds.
                int steer = game.I(game.I(game.I(0x8184F8) + 488) + 2184) + 12;
                ui.Click("SteerlockBox1");
                Assert.Equal("Steerlock activated.", ui.Status);
                Ui.Until(() => game.Read(steer, 1)[0] == 0x3C);
                ui.Click("SteerlockBox1");
                Assert.Equal("Steerlock disabled.", ui.Status);
                // After unticking, a value written by hand lasts 300 ms, which proves the timer no
                // longer rewrites the byte.
                game.Write(steer, new byte[] { 0x28 });
                Ui.Pump(300);
                Assert.Equal(0x28, game.Read(steer, 1)[0]);
            }
        }
    }
}
