/*
 * Checks the rules beneath the jobs: which objects each level tests against its own player or
 * vehicle, how collecting changes score, time and the upgrade or collection effects, how every
 * mover steps and ends, how Animation advances frames, and how the street background wraps.
 * Game-level tests run through GameDriver; the mover, animation and binding tests build objects
 * directly, passing a null texture, since Update never draws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GMEN;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using G_MEN;
using Xunit;
using States = G_MEN.Garbage.GameStates;

namespace Garbage.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: collisions, scoring, the movers, animation and the
    /// scrolling street.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Only the elapsed part is set, which is all Animation.Update reads; total game time stays
        /// zero.
        /// </summary>
        static GameTime Step(double milliseconds)
        {
            return new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(milliseconds));
        }

        [Fact]
        public void EachLevelTestsItsOwnObjects()
        {
            using var d = new GameDriver();

            // On foot, barricades are no hazard.
            d.State = States.Playing;
            d.Frames(1);
            Player player = d.Get<Player>("player");
            // Spawned right on the player, so any collision would show at once on either side's
            // health.
            barricades barricade = d.Spawn<barricades>("AddBarricades", "barricades", player.Position);
            d.Frames(1);
            // Both healths unchanged: the on-foot level does not test barricades against the
            // player at all.
            Assert.Equal(20, player.Health);
            Assert.Equal(10, barricade.Health);

            // The haul-all truck breaks a barricade for its 20 damage and collects a can for 1 at
            // a cost of 4 seconds.
            d.Get<List<barricades>>("barricades").Clear();
            d.State = States.Haulall;
            d.Frames(1);
            Haulall haulall = d.Get<Haulall>("haulall");
            d.Spawn<barricades>("AddBarricades", "barricades", haulall.Position);
            d.Spawn<cans>("AddCans", "cans", haulall.Position);
            d.Set("score", 20);
            d.Set("timecounter", 30);
            // The timer is zeroed so the clock loses nothing by itself this frame; the drop from
            // 30 to 26 is the can's cost alone.
            d.Set("timer", 0f);
            d.Frames(1);
            // 200 less the barricade's 20 damage; the barricade list is then empty because the
            // truck broke it.
            Assert.Equal(180, haulall.Health);
            Assert.Empty(d.Get<List<barricades>>("barricades"));
            Assert.Equal(21, d.Get<int>("score"));
            Assert.Equal(26, d.Get<int>("timecounter"));

            // A hobo's shot costs its damage and is gone; running down the hobo costs 5 and
            // counts 1.
            d.State = States.Shupak;
            d.Frames(1);
            Shupak shupak = d.Get<Shupak>("shupak");
            Texture2D laser = d.Get<Texture2D>("projectileTexture");
            Projectile shot = new Projectile();
            // A shot made by hand and placed on the truck, rather than waiting for a hobo to fire
            // one.
            shot.Initialize(d.Game.GraphicsDevice.Viewport, laser, shupak.Position + new Vector2(20, 20));
            d.Get<List<Projectile>>("projectiles").Add(shot);
            // No hobo fires again this frame.
            d.Set("previousFireTime", TimeSpan.FromDays(1));
            d.Spawn<hobos>("AddHobo", "hobos", shupak.Position);
            d.Frames(1);
            // The truck's 250 starting health, less 10 for the shot and 5 for running the hobo
            // down.
            Assert.Equal(250 - 10 - 5, shupak.Health);
            Assert.DoesNotContain(shot, d.Get<List<Projectile>>("projectiles"));
            Assert.Empty(d.Get<List<hobos>>("hobos"));
            // 21 from the can before, plus 1 for the hobo.
            Assert.Equal(22, d.Get<int>("score"));

            // A shot goes once it has left on the left, not while it is still to come from the
            // right.
            Projectile gone = new Projectile();
            // Wholly left of the screen already, so it must be dropped on the next frame.
            gone.Initialize(d.Game.GraphicsDevice.Viewport, laser, new Vector2(-100, 20));
            Projectile coming = new Projectile();
            // Right of the screen, where shots come in from, so it must be kept.
            coming.Initialize(d.Game.GraphicsDevice.Viewport, laser, new Vector2(900, 20));
            d.Get<List<Projectile>>("projectiles").AddRange(new[] { gone, coming });
            d.Frames(1);
            Assert.DoesNotContain(gone, d.Get<List<Projectile>>("projectiles"));
            Assert.Contains(coming, d.Get<List<Projectile>>("projectiles"));

            // In the endless mode, what leaves the screen uncollected is dropped and counts
            // nothing.
            d.State = States.Infinate;
            d.Spawn<bags>("AddBags", "bags", new Vector2(-200, 200));
            d.Spawn<hobos>("AddHobo", "hobos", new Vector2(-200, 200));
            d.Spawn<cans>("AddCans", "cans", new Vector2(-200, 200));
            d.Spawn<garbagebins>("AddGarbagebins", "garbagebins", new Vector2(-200, 200));
            d.Spawn<bees>("AddBees", "bees", new Vector2(-200, 200));
            // The late put-out is placed far above the screen, as it leaves by the top, not the
            // left.
            d.Spawn<lateputout>("Addlateputout", "lateputouts", new Vector2(300, -500));
            d.Frames(1);
            foreach (string list in new[] { "bags", "hobos", "cans", "garbagebins", "bees", "lateputouts" })
                Assert.DoesNotContain(d.Get<System.Collections.IList>(list).Cast<dynamic>(), item => item.Position.X < 0 || item.Position.Y < 0);
            // Still 22: nothing that left uncollected added or took away points.
            Assert.Equal(22, d.Get<int>("score"));
        }

        [Fact]
        public void ScoringGivesTheUpgradeOnlyOffAThresholdAndBinsAndBlueBagsCountTheirValue()
        {
            using var d = new GameDriver();
            d.State = States.Playing;
            d.Frames(1);
            Player player = d.Get<Player>("player");
            // Each of the first five sits one below a level threshold (10, 35, 70, 120, 200), so
            // one bag reaches it; 5 is the control that reaches none.
            foreach (int score in new[] { 9, 34, 69, 119, 199, 5 })
            {
                // Both effect lists are emptied each round so the counts below come from this bag
                // alone.
                d.Get<List<Animation>>("upgradings").Clear();
                d.Get<List<Animation>>("collection").Clear();
                d.Set("score", score);
                d.Spawn<bags>("AddBags", "bags", player.Position);
                d.Frames(1);
                Assert.Equal(score + 1, d.Get<int>("score"));
                // Reaching a threshold gives one upgrade effect and no collection effect; any
                // other score gives the reverse.
                bool upgrade = score != 5;
                Assert.Equal(upgrade ? 1 : 0, d.Get<List<Animation>>("upgradings").Count);
                Assert.Equal(upgrade ? 0 : 1, d.Get<List<Animation>>("collection").Count);
            }

            d.State = States.Bin;
            d.Frames(1);
            bin truck = d.Get<bin>("bin");
            d.Set("score", 100);
            d.Spawn<garbagebins>("AddGarbagebins", "garbagebins", truck.Position);
            d.Frames(1);
            // A garbage bin on the bin truck adds 5: 100 becomes 105.
            Assert.Equal(105, d.Get<int>("score"));
            d.Spawn<bluebags>("AddBluebags", "bluebags", truck.Position);
            d.Frames(1);
            // A blue bag takes 1 away, 105 becoming 104.
            Assert.Equal(104, d.Get<int>("score"));
            d.Spawn<recyclebins>("AddRecyclebins", "recyclebins", truck.Position);
            d.Frames(1);
            // A recycle bin takes 5, 104 becoming 99, and shows a wrong-collection effect.
            Assert.Equal(99, d.Get<int>("score"));
            Assert.NotEmpty(d.Get<List<Animation>>("wrongcollection"));
            // Health is untouched at 1500, since every pickup deals no damage.
            Assert.Equal(1500, truck.Health);
        }

        [Fact]
        public void MoversStepTheirOwnWayAndLeaveOnceOffScreenOrSpent()
        {
            // Bags come first in the joined list and barricades first among the hazards, so each
            // step is known before any later type is compared with it.
            float bagStep = 0, barricadeStep = 0;
            var pickedUp = new[] { typeof(bags), typeof(bluebags), typeof(garbagebins), typeof(recyclebins), typeof(cans), typeof(energydrinks) };
            var hazards = new[] { typeof(barricades), typeof(cars), typeof(bikes), typeof(lamps), typeof(vans), typeof(crows), typeof(bees), typeof(hobos), typeof(hydrants) };
            foreach (Type type in pickedUp.Concat(hazards))
            {
                dynamic mover = Activator.CreateInstance(type);
                Animation animation = new Animation();
                // 40 by 30 frames make Width 40; the null texture is never used, as Draw is not
                // called.
                animation.Initialize(null, Vector2.Zero, 40, 30, 2, 30, Color.White, 1f, true);
                mover.Initialize(animation, new Vector2(0, 200));
                mover.Update(Step(16));
                // Starting at X 0, the X after one update is minus the step; a bike gives 8.1.
                float step = -mover.Position.X;
                Assert.True(step > 0, type.Name);
                Assert.Equal(200f, mover.Position.Y);
                if (type == typeof(bags)) bagStep = step;
                if (type == typeof(barricades)) barricadeStep = step;
                Assert.True(step >= bagStep, type.Name + " is slower than a bag");
                // Hazards must do between 1 and 20 damage; pickups do none and are worth between
                // -5 and 5.
                if (Array.IndexOf(hazards, type) >= 0)
                {
                    Assert.True(step >= barricadeStep, type.Name + " is slower than a barricade");
                    Assert.InRange((int)mover.Damage, 1, 20);
                }
                else
                {
                    Assert.Equal(0, (int)mover.Damage);
                    Assert.InRange((int)mover.Value, -5, 5);
                }

                // Every update while X is still at or right of -40 must leave the mover active, so
                // it ends on the very update that takes it past.
                while (mover.Position.X >= -mover.Width)
                {
                    Assert.True(mover.Active, type.Name);
                    mover.Update(Step(16));
                }
                Assert.False(mover.Active, type.Name);

                // Re-initialised well on screen with no health, it must still end after one
                // update.
                mover.Initialize(animation, new Vector2(300, 200));
                mover.Health = 0;
                mover.Update(Step(16));
                Assert.False(mover.Active, type.Name);
            }

            var late = new lateputout();
            Animation lateAnimation = new Animation();
            lateAnimation.Initialize(null, Vector2.Zero, 100, 60, 8, 30, Color.White, 1f, true);
            late.Initialize(lateAnimation, new Vector2(300, 10));
            late.Update(Step(16));
            // The late put-out rises 2 per update, Y 10 to 8, and leaves by the top once Y falls
            // below minus its 60 height.
            Assert.Equal(new Vector2(300, 8), late.Position);
            while (late.Position.Y >= -late.Height)
                late.Update(Step(16));
            Assert.False(late.Active);
        }

        [Fact]
        public void AnimationAdvancesByFrameTimeAndLoopsOrEnds()
        {
            Animation once = new Animation();
            // Three frames of 30 ms each, one ending and one looping, otherwise the same.
            once.Initialize(null, Vector2.Zero, 10, 10, 3, 30, Color.White, 1f, false);
            Animation looped = new Animation();
            looped.Initialize(null, Vector2.Zero, 10, 10, 3, 30, Color.White, 1f, true);

            once.Update(Step(20));
            Assert.Equal(0, Frame(once));
            // 20 then 20 more makes 40, past 30, so the frame steps to 1 and elapsed time resets
            // to 0, dropping the extra 10.
            once.Update(Step(20));
            Assert.Equal(1, Frame(once));
            // The test is strictly greater than, so 31 ms is used; exactly 30 would not advance.
            once.Update(Step(31));
            Assert.Equal(2, Frame(once));
            Assert.True(once.Active);
            // Stepping past frame 2 reaches the count of 3, so the ending animation stays on frame
            // 2 and goes inactive.
            once.Update(Step(31));
            Assert.False(once.Active);

            for (int i = 0; i < 3; i++)
                looped.Update(Step(31));
            Assert.True(looped.Active);
            Assert.Equal(0, Frame(looped));
        }

        static int Frame(Animation animation)
        {
            // currentFrame is private, so it is read by reflection.
            return (int)typeof(Animation).GetField("currentFrame", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(animation);
        }

        [Fact]
        public void StreetScrollsBySpeedAndWrapsToKeepTheScreenCovered()
        {
            using var d = new GameDriver();
            GraphicsDevice device = d.Game.GraphicsDevice;
            var street = new HorizontallyScrollingBackground(device.Viewport);
            street.AddBackground("street");
            street.AddBackground("street2");
            // LoadContent lays the two images side by side from the viewport's left edge in the
            // order added.
            street.LoadContent(d.Game.Content);
            Color first = Pixel(device, street, 10);
            Color second = Pixel(device, street, 790);
            // Both points fall on the first image before any scrolling.
            Assert.Equal(first, second);

            // 150 pixels a second for 2 seconds is one 300-pixel step: x 10 now shows what was at
            // 310, still the first image, while x 510 shows 810, the second.
            street.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(2)), 150, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);
            Assert.Equal(first, Pixel(device, street, 10));
            Assert.NotEqual(first, Pixel(device, street, 510));

            // 1100 pixels on, the first image has gone round behind the second.
            street.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1)), 800, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);
            Color wrapped = Pixel(device, street, 10);
            Assert.NotEqual(first, wrapped);
            Assert.Equal(first, Pixel(device, street, 790));
            // Not black, because the wrapped row still covers the left of the screen.
            Assert.NotEqual(Color.Black, wrapped);
        }

        static Color Pixel(GraphicsDevice device, HorizontallyScrollingBackground street, int x)
        {
            // Cleared to black first, so any uncovered point reads black.
            device.Clear(Color.Black);
            var batch = new SpriteBatch(device);
            batch.Begin();
            street.Draw(batch);
            batch.End();
            var data = new Color[1];
            // One pixel from row 240 of the back buffer at the given x.
            device.GetBackBufferData(new Rectangle(x, 240, 1, 1), data, 0, 1);
            return data[0];
        }

        [Fact]
        public void BindingAControllerChangesWhichPadIsRead()
        {
            try
            {
                G_MEN.Garbage.LogicalGamer.SetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.One, PlayerIndex.Three);
                Assert.Equal(PlayerIndex.Three, G_MEN.Garbage.LogicalGamer.GetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.One));
                // Binding gamer One to pad Three leaves gamer Two on pad Two.
                Assert.Equal(PlayerIndex.Two, G_MEN.Garbage.LogicalGamer.GetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.Two));
            }
            finally
            {
                // Put back because the binding is static and shared with every later test.
                G_MEN.Garbage.LogicalGamer.SetPlayerIndex(G_MEN.Garbage.LogicalGamerIndex.One, PlayerIndex.One);
            }
        }
    }
}
