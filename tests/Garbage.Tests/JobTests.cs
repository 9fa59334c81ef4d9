/*
 * Drives the whole game through GameDriver, checking each screen change and each level's rule end
 * to end: loading, controller binding, the menus, moving and collecting on foot, truck-level
 * progress, the energy-drink boost, pausing and the three endings. Each test builds a fresh game,
 * forces a state by writing gameState directly, then presses or holds keys for a counted number of
 * frames and reads private fields back. AssertFreshRun is the shared check that a run has been put
 * back to its starting values.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using G_MEN;
using Xunit;
using States = G_MEN.Garbage.GameStates;

namespace Garbage.Tests
{
    /// <summary>
    /// One test a job, through the real game with its real content.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The values a reset leaves: title screen, score 0, 45 seconds on the clock and the
        /// on-foot player at 20 health, so a test that changed any of them first proves the reset
        /// really ran.
        /// </summary>
        internal static void AssertFreshRun(GameDriver d)
        {
            Assert.Equal(States.TitleScreen, d.State);
            Assert.Equal(0, d.Get<int>("score"));
            Assert.Equal(45, d.Get<int>("timecounter"));
            Assert.Equal(20, d.Get<Player>("player").Health);
        }

        [Fact]
        public void StartLoadsAllContentAndOpensOnGeny()
        {
            // The driver's constructor has already run one frame with no keys held, so the game is
            // still on its opening screen.
            using var d = new GameDriver();
            Assert.Equal(States.Geny, d.State);
            // Every private instance field of a texture, sound effect or song type is checked, so
            // one left null by loading fails with its own name.
            foreach (FieldInfo field in typeof(G_MEN.Garbage).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(Texture2D) || field.FieldType == typeof(SoundEffect) || field.FieldType == typeof(Song))
                    Assert.True(field.GetValue(d.Game) != null, field.Name + " is not loaded");
            }
            Assert.NotNull(d.Game.titleFont);
            Assert.NotNull(d.Game.timerFont);
        }

        [Fact]
        public void GenyABindsTheControllerAndShowsTheTitle()
        {
            using var d = new GameDriver();
            try
            {
                // Press holds A for exactly one frame and then lets it go.
                d.Press(Keys.A);
                Assert.Equal(States.TitleScreen, d.State);
                // The keyboard's A matches at the first pad index scanned, which is bound.
                Assert.Equal(PlayerIndex.One, G_MEN.Garbage.LogicalGamer.GetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.One));
            }
            finally
            {
                // LogicalGamer is static and outlives this game, so the binding is put back here
                // for the tests that follow, even when an assertion fails.
                G_MEN.Garbage.LogicalGamer.SetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.One, PlayerIndex.One);
            }
        }

        [Fact]
        public void TitleLeadsToInstructionsCreditsTheSelectScreenOrQuits()
        {
            using var d = new GameDriver();
            // Writing the state directly skips the opening screen and its controller binding.
            d.State = States.TitleScreen;
            d.Press(Keys.Y);
            Assert.Equal(States.Instructions, d.State);
            d.Press(Keys.A);
            Assert.Equal(States.TitleScreen, d.State);
            d.Press(Keys.X);
            Assert.Equal(States.Credits, d.State);
            d.Press(Keys.A);
            Assert.Equal(States.TitleScreen, d.State);
            // Space from the title opens the select screen; Exited is still false because no path
            // so far quits.
            d.Press(Keys.Space);
            Assert.Equal(States.PlayScreen, d.State);
            Assert.False(d.Exited);

            // The quit is tried on its own from the title, since after it the game no longer runs.
            d.State = States.TitleScreen;
            d.Press(Keys.B);
            Assert.True(d.Exited);
        }

        [Fact]
        public void SelectScreenStartsLevelOneOrTheEndlessMode()
        {
            using var d = new GameDriver();
            d.State = States.PlayScreen;
            // On the select screen A starts level one and Y the endless mode; the state is set
            // again before each so both start from the same screen.
            d.Press(Keys.A);
            Assert.Equal(States.Playing, d.State);

            d.State = States.PlayScreen;
            d.Press(Keys.Y);
            Assert.Equal(States.Infinate, d.State);
        }

        [Fact]
        public void LevelOneMovesCollectsGetsHitCountsDownAndMovesOnAtTenBags()
        {
            using var d = new GameDriver();
            d.State = States.Playing;
            Player player = d.Get<Player>("player");
            // Raised so that health lost over the hundred-odd moving frames cannot end the level.
            player.Health = 1000;
            d.Frames(1);
            Assert.Equal(new Vector2(50, 240), player.Position);

            d.Hold(Keys.Right, Keys.Up);
            d.Frames(10);
            // Ten frames with Right and Up held move 20 pixels each way: 2 pixels a frame on each
            // axis.
            Assert.Equal(new Vector2(70, 220), player.Position);
            d.Frames(80);
            // Eighty more frames would take Y from 220 to 60, yet it stops at 100, the top limit
            // for the player.
            Assert.Equal(100, player.Position.Y);
            d.Hold(Keys.Left);
            d.Frames(100);
            d.Hold();
            // However long Left is held, X stops at 50, the same place the first frame put the
            // player.
            Assert.Equal(50, player.Position.X);

            // A bag on the player is collected and counts.
            player.Position = new Vector2(200, 250);
            // With 25 health a 20-damage car leaves 5, still above zero, so the level goes on.
            player.Health = 25;
            d.Set("score", 3);
            bags bag = d.Spawn<bags>("AddBags", "bags", player.Position);
            d.Frames(1);
            Assert.Equal(4, d.Get<int>("score"));
            Assert.DoesNotContain(bag, d.Get<List<bags>>("bags"));

            // A car on the player costs its damage.
            d.Spawn<cars>("AddCars", "cars", player.Position + new Vector2(30, 0));
            // The car starts 30 pixels to the right of the player and overlaps it on the next
            // frame.
            d.Frames(1);
            Assert.Equal(5, player.Health);
            Assert.Equal(States.Playing, d.State);

            // The clock loses a second each whole second.
            d.Set("timecounter", 30);
            // A timer just under one whole second needs only a little more elapsed time, so these
            // five frames take the clock from 30 to 29.
            d.Set("timer", 0.99f);
            d.Frames(5);
            Assert.Equal(29, d.Get<int>("timecounter"));

            // The tenth bag moves the game on to the pickup truck, with 65 seconds added.
            d.Set("score", 9);
            d.Set("timecounter", 3);
            // The timer is zeroed so no second drops off while the tenth bag is collected, and 3
            // plus the 65 bonus gives exactly 68.
            d.Set("timer", 0f);
            d.Spawn<bags>("AddBags", "bags", player.Position);
            d.Frames(2);
            Assert.Equal(States.Pickup, d.State);
            Assert.Equal(68, d.Get<int>("timecounter"));
        }

        [Fact]
        public void TruckLevelsMoveOnAtTheirScoresWithTheirBonusAndBinWinsAt350()
        {
            using var d = new GameDriver();
            // Each row is a level, the score that ends it, the state it moves to and the seconds
            // added; the bin truck and the endless mode both win at 350 with nothing added.
            var levels = new (States level, int score, States next, int bonus)[]
            {
                (States.Pickup, 35, States.Haulall, 95),
                (States.Haulall, 70, States.Shupak, 140),
                (States.Shupak, 120, States.Tandem, 240),
                (States.Tandem, 200, States.Bin, 215),
                (States.Bin, 350, States.Victory, 0),
                (States.Infinate, 350, States.Victory, 0),
            };
            foreach (var (level, score, next, bonus) in levels)
            {
                d.State = level;
                // One point short must keep the level, which shows the move happens at the
                // threshold itself and not before.
                d.Set("score", score - 1);
                d.Set("timecounter", 10);
                d.Set("timer", 0f);
                d.Frames(1);
                Assert.Equal(level, d.State);

                d.Set("score", score);
                d.Frames(1);
                Assert.Equal(next, d.State);
                // The clock was set to 10 with the timer zeroed, so it must read 10 plus the
                // bonus: the pickup row gives 105.
                Assert.Equal(10 + bonus, d.Get<int>("timecounter"));
            }
        }

        [Fact]
        public void EnergyDrinkBoostsTheBinTruckForAboutTenSeconds()
        {
            using var d = new GameDriver();
            d.State = States.Bin;
            d.Frames(1);
            bin truck = d.Get<bin>("bin");
            // Placed on the truck so it is collected on the next frame.
            d.Spawn<energydrinks>("AddEnergydrinks", "energydrinks", truck.Position);
            d.Frames(1);
            Assert.Equal(States.EnergyDrink, d.State);

            // A wall clock, because the driver runs without a fixed time step and so game time
            // follows real time; 15 seconds caps the loop if the boost never ends.
            Stopwatch clock = Stopwatch.StartNew();
            while (d.State == States.EnergyDrink && clock.Elapsed.TotalSeconds < 15)
                d.Frames(1);
            Assert.Equal(States.Bin, d.State);
            // Nine to eleven seconds leaves room for frame timing on either side of a ten-second
            // boost.
            Assert.InRange(clock.Elapsed.TotalSeconds, 9, 11);
        }

        [Fact]
        public void PauseResumesTheSameLevelOrEndsTheRun()
        {
            using var d = new GameDriver();
            // Each level's own pause state; the endless mode shares Paused6 with the bin truck,
            // and A must bring back the level it was paused from.
            var levels = new (States level, States paused)[]
            {
                (States.Playing, States.Paused), (States.Pickup, States.Paused2), (States.Haulall, States.Paused3),
                (States.Shupak, States.Paused4), (States.Tandem, States.Paused5), (States.Bin, States.Paused6),
                (States.EnergyDrink, States.Paused7), (States.Infinate, States.Paused6),
            };
            foreach (var (level, paused) in levels)
            {
                d.State = level;
                d.Press(Keys.P);
                Assert.Equal(paused, d.State);
                d.Press(Keys.A);
                Assert.Equal(level, d.State);
            }

            // Values no fresh run has, so AssertFreshRun below can only pass if the run was reset.
            d.Set("score", 12);
            d.Set("timecounter", 7);
            d.Get<Player>("player").Health = 3;
            d.State = States.Playing;
            d.Press(Keys.P);
            d.Hold(Keys.B);
            // B held over several frames from the pause ends the run and lands on the title.
            d.Frames(5);
            AssertFreshRun(d);
            Assert.False(d.Exited);
            // B still held from the pause does not quit from the title; the key has to be let go
            // for a frame and pressed anew before the game exits.
            d.Hold();
            d.Frames(1);
            d.Press(Keys.B);
            Assert.True(d.Exited);
        }

        [Fact]
        public void TimeOutShowsGameOverAndAGoesBackToAFreshRun()
        {
            using var d = new GameDriver();
            d.State = States.Playing;
            d.Set("score", 4);
            // No time left ends the level on the next frame, whatever the score.
            d.Set("timecounter", 0);
            d.Frames(1);
            Assert.Equal(States.Gameover, d.State);
            d.Press(Keys.A);
            AssertFreshRun(d);
        }

        [Fact]
        public void KnockedOutShowsTheDeadScreenAndAGoesBackToTheTitle()
        {
            using var d = new GameDriver();
            d.State = States.Playing;
            d.Set("score", 4);
            // Zero health gives the other game-over state, Gameover2, apart from the timed-out
            // one.
            d.Get<Player>("player").Health = 0;
            d.Frames(1);
            Assert.Equal(States.Gameover2, d.State);
            d.Press(Keys.A);
            AssertFreshRun(d);
        }

        [Fact]
        public void VictoryAGoesBackToAFreshRun()
        {
            using var d = new GameDriver();
            d.State = States.Victory;
            // A score above the 350 win line must still be cleared back to 0 by the reset.
            d.Set("score", 351);
            d.Press(Keys.A);
            AssertFreshRun(d);
        }
    }
}
