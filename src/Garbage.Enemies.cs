/*
 * Spawns, advances and retires the game's moving objects and the short effect animations that mark
 * their removal. Each Add method builds an Animation from a sprite sheet and wraps it in its
 * object type, or adds it to an effect list. Most objects start just past the right edge; the late
 * put-out starts below the bottom edge. Each Update method spawns at most one new object when its
 * timer has run out, updates its list from the end backwards, and removes inactive entries.
 * Entries removed with health at or below zero change the shared score or timecounter, play sounds
 * and queue an effect animation at that spot.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GMEN;
#endregion

namespace G_MEN {
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Garbage : Microsoft.Xna.Framework.Game {
        // _ Methods _
        // _ Projectiles _
        private void AddProjectile(Vector2 position) {
            // Each call makes one new Projectile at the given point and appends it to projectiles.
            // Nothing here caps the length of that list. The viewport goes to the projectile's
            // Initialize along with its texture and start position.
            Projectile projectile = new Projectile();
            projectile.Initialize(GraphicsDevice.Viewport, projectileTexture, position);
            projectiles.Add(projectile);
        }
        // _Animations _
        private void AddCollection(Vector2 position) {
            // Every effect Add method below follows this pattern: one new Animation at the given
            // position, added to its own list. The numbers after the position differ for each
            // sprite sheet. The trailing false is passed by every effect animation in this file,
            // while every moving object's animation passes true.
            Animation collect = new Animation();
            collect.Initialize(collectionTexture, position, 134, 134, 12, 45, Color.White, 1f, false);
            collection.Add(collect);
        }
        private void AddBikeaccident(Vector2 position) {
            Animation bikeaccident = new Animation();
            // The 300-wide frame setting is much wider than the bike's own 74, so this effect can
            // extend well past the spot where the bike was removed.
            bikeaccident.Initialize(bikeaccidentTexture, position, 300, 73, 13, 60, Color.White, 1f, false);
            bikeaccidents.Add(bikeaccident);
        }
        private void AddCancollection(Vector2 position) {
            Animation cancollect = new Animation();
            // The first two numbers, 30 and 42, are the same ones AddCans uses for the can itself.
            // The effect therefore lines up with the can it replaces, but it uses 11 instead of 2
            // for the next value.
            cancollect.Initialize(cancollectionTexture, position, 30, 42, 11, 45, Color.White, 1f, false);
            cancollection.Add(cancollect);
        }
        private void AddWrongCollection(Vector2 position) {
            Animation wrongcollect = new Animation();
            // Uses the same numbers as AddCollection with a different texture and list, so the
            // right and wrong collection effects match in size and timing.
            wrongcollect.Initialize(wrongcollectionTexture, position, 134, 134, 12, 45, Color.White, 1f, false);
            wrongcollection.Add(wrongcollect);
        }
        private void AddCasualty(Vector2 position) {
            Animation casualty = new Animation();
            // Queued by Updatelateputout in its non-upgrade branch, at the position of the removed
            // late put-out.
            casualty.Initialize(casualtyTexture, position, 100, 60, 25, 45, Color.White, 1f, false);
            casualties.Add(casualty);
        }
        private void AddExplosion(Vector2 position) {
            Animation explosion = new Animation();
            explosion.Initialize(explosionTexture, position, 115, 70, 19, 30, Color.White, 1f, false);
            explosions.Add(explosion);
        }
        private void AddWoodbreak(Vector2 position) {
            Animation woodbreak = new Animation();
            woodbreak.Initialize(woodbreakTexture, position, 50, 100, 12, 30, Color.White, 1f, false);
            woodbreaking.Add(woodbreak);
        }
        private void AddUpgrading(Vector2 position) {
            Animation upgrade = new Animation();
            // Used by every Update method that has the score checkpoint test, in place of that
            // object's usual effect when the score sits on a checkpoint.
            upgrade.Initialize(upgradingTexture, position, 47, 45, 11, 60, Color.White, 1f, false);
            upgradings.Add(upgrade);
        }
        private void AddHobohit(Vector2 position) {
            Animation hit = new Animation();
            // The 100 by 72 setting matches the hobo's own animation in AddHobo, so the hit effect
            // replaces the hobo at the same size.
            hit.Initialize(hobohitTexture, position, 100, 72, 14, 45, Color.White, 1f, false);
            hobohits.Add(hit);
        }
        private void AddBirddeath(Vector2 position) {
            Animation birddeath = new Animation();
            birddeath.Initialize(birddeathTexture, position, 100, 70, 23, 45, Color.White, 1f, false);
            birddeaths.Add(birddeath);
        }
        private void AddVanaccident(Vector2 position) {
            Animation vanaccident = new Animation();
            // Same 99 by 53 setting as the van in AddVans, so the accident effect covers the same
            // area as the van it replaces.
            vanaccident.Initialize(vanaccidentTexture, position, 99, 53, 15, 45, Color.White, 1f, false);
            vanaccidents.Add(vanaccident);
        }
        private void AddLampbreak(Vector2 position) {
            Animation lampbreak = new Animation();
            lampbreak.Initialize(lampbreakTexture, position, 132, 156, 18, 45, Color.White, 1f, false);
            lampbreaks.Add(lampbreak);
        }
        private void AddHydranthit(Vector2 position) {
            Animation hydranthit = new Animation();
            hydranthit.Initialize(hydranthitTexture, position, 70, 111, 7, 45, Color.White, 1f, false);
            hydranthits.Add(hydranthit);
        }
        // _ Enemies _
        // _ Bags _
        private void AddBags() {
            // The animation is set up at Vector2.Zero. The spawn point worked out on the next line
            // goes to the bag's own Initialize instead.
            Animation bag = new Animation();
            bag.Initialize(bagTexture, Vector2.Zero, 31, 40, 2, 30, Color.White, 1f, true);
            // x is the viewport width plus half the whole texture width, using integer division,
            // not the 31 frame width passed above. For example, an 800-wide viewport and a 62-wide
            // texture give x = 831, just off the right edge. Random.Next excludes its upper bound,
            // so a 480-high viewport gives y from 110 to 379. It throws
            // ArgumentOutOfRangeException if the height is under 210.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + bagTexture.Width / 2, random.Next(110, GraphicsDevice.Viewport.Height - 100));
            bags daybag = new bags();
            daybag.Initialize(bag, position);
            bags.Add(daybag);
        }
        private void AddBees() {
            Animation bee = new Animation();
            bee.Initialize(beetexture, Vector2.Zero, 47, 61, 3, 30, Color.White, 1f, true);
            // Bees share the random generator with bags and lamps, so each of these spawns
            // advances the same sequence. The y range starts at 100, not 110.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + beetexture.Width / 2, random.Next(100, GraphicsDevice.Viewport.Height - 100));
            bees mybee = new bees();
            mybee.Initialize(bee, position);
            bees.Add(mybee);
        }
        private void AddCans() {
            Animation can = new Animation();
            can.Initialize(canTexture, Vector2.Zero, 30, 42, 2, 30, Color.White, 1f, true);
            // random8 is shared with AddEnergydrinks. Its lower bound of 100 means the viewport
            // must be at least 200 high, or Next throws.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + canTexture.Width / 2, random8.Next(100, GraphicsDevice.Viewport.Height - 100));
            cans mycan = new cans();
            mycan.Initialize(can, position);
            cans.Add(mycan);
        }
        private void AddEnergydrinks() {
            Animation energydrink = new Animation();
            energydrink.Initialize(energydrinkTexture, Vector2.Zero, 12, 34, 2, 30, Color.White, 1f, true);
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + energydrinkTexture.Width / 2, random8.Next(100, GraphicsDevice.Viewport.Height - 100));
            energydrinks can = new energydrinks();
            can.Initialize(energydrink, position);
            energydrinks.Add(can);
        }
        private void AddBluebags() {
            Animation bluebag = new Animation();
            bluebag.Initialize(bluebagTexture, Vector2.Zero, 31, 40, 2, 30, Color.White, 1f, true);
            // random6 is used only for blue bags. y runs from 100 up to the height minus 101.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + bluebagTexture.Width / 2, random6.Next(100, GraphicsDevice.Viewport.Height - 100));
            bluebags daybluebag = new bluebags();
            daybluebag.Initialize(bluebag, position);
            bluebags.Add(daybluebag);
        }
        private void AddRecyclebins() {
            Animation recyclebin = new Animation();
            recyclebin.Initialize(recyclebinTexture, Vector2.Zero, 106, 78, 2, 30, Color.White, 1f, true);
            // Recycle bins and garbage bins use the same 106 by 78 setting but separate
            // generators, random13 and random12, so their heights are drawn independently.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + recyclebinTexture.Width / 2, random13.Next(100, GraphicsDevice.Viewport.Height - 100));
            recyclebins Recyclebin = new recyclebins();
            Recyclebin.Initialize(recyclebin, position);
            recyclebins.Add(Recyclebin);
        }
        private void AddGarbagebins() {
            Animation garbagebin = new Animation();
            garbagebin.Initialize(garbagebinTexture, Vector2.Zero, 106, 78, 2, 30, Color.White, 1f, true);
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + garbagebinTexture.Width / 2, random12.Next(100, GraphicsDevice.Viewport.Height - 100));
            garbagebins GarbageBin = new garbagebins();
            GarbageBin.Initialize(garbagebin, position);
            garbagebins.Add(GarbageBin);
        }
        private void AddVans() {
            Animation van = new Animation();
            van.Initialize(vantexture, Vector2.Zero, 99, 53, 2, 30, Color.White, 1f, true);
            // Vans use a lower bound of 350, which needs a viewport at least 450 high. At a height
            // of 480, y falls only between 350 and 379, near the bottom.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + vantexture.Width / 2, random4.Next(350, GraphicsDevice.Viewport.Height - 100));
            vans Van = new vans();
            Van.Initialize(van, position);
            vans.Add(Van);
        }
        private void AddHydrants() {
            Animation hydrant = new Animation();
            hydrant.Initialize(hydranttexture, Vector2.Zero, 38, 64, 2, 30, Color.White, 1f, true);
            // The upper bound is height minus 375. At a height of 480, y is 100 to 104. At exactly
            // 475, Next(100, 100) always returns 100. Any shorter viewport makes Next throw.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + hydranttexture.Width / 2, random14.Next(100, GraphicsDevice.Viewport.Height - 375));
            hydrants Hydrant = new hydrants();
            Hydrant.Initialize(hydrant, position);
            hydrants.Add(Hydrant);
        }
        private void AddCrows() {
            Animation crow = new Animation();
            // Crows are the only object here whose final numbers are 9 and 80 rather than a small
            // count with 30.
            crow.Initialize(crowtexture, Vector2.Zero, 74, 43, 9, 80, Color.White, 1f, true);
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + crowtexture.Width / 2, random3.Next(100, GraphicsDevice.Viewport.Height - 100));
            crows mycrow = new crows();
            mycrow.Initialize(crow, position);
            crows.Add(mycrow);
        }
        private void AddLamps() {
            Animation lamp = new Animation();
            lamp.Initialize(lampTexture, Vector2.Zero, 36, 156, 2, 30, Color.White, 1f, true);
            // Lamps span 50 up to height minus 376, a band near the top. A 480-high viewport gives
            // 50 to 104, and any height below 425 throws.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + lampTexture.Width / 2, random.Next(50, GraphicsDevice.Viewport.Height - 375));
            lamps mylamp = new lamps();
            mylamp.Initialize(lamp, position);
            lamps.Add(mylamp);
        }
        private void AddCars() {
            Animation car = new Animation();
            car.Initialize(carTexture, Vector2.Zero, 92, 34, 4, 30, Color.White, 1f, true);
            // random1 is used only for cars. The lower bound of 120 needs a viewport at least 220
            // high.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + carTexture.Width / 2, random1.Next(120, GraphicsDevice.Viewport.Height - 100));
            cars mycar = new cars();
            mycar.Initialize(car, position);
            cars.Add(mycar);
        }
        private void AddBikes() {
            Animation bike = new Animation();
            bike.Initialize(biketexture, Vector2.Zero, 74, 73, 2, 30, Color.White, 1f, true);
            // random10 is used only for bikes.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + biketexture.Width / 2, random10.Next(100, GraphicsDevice.Viewport.Height - 100));
            bikes mybike = new bikes();
            mybike.Initialize(bike, position);
            bikes.Add(mybike);
        }
        private void AddHobo() {
            Animation hobo = new Animation();
            hobo.Initialize(hobotexture, Vector2.Zero, 100, 72, 6, 30, Color.White, 1f, true);
            // random9 is used only for hobos. The new hobo is also the one UpdateHobos can fire
            // projectiles from.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + hobotexture.Width / 2, random9.Next(100, GraphicsDevice.Viewport.Height - 100));
            hobos myhobo = new hobos();
            myhobo.Initialize(hobo, position);
            hobos.Add(myhobo);
        }
        private void AddBarricades() {
            Animation barricade = new Animation();
            barricade.Initialize(barricadeTexture, Vector2.Zero, 48, 76, 2, 30, Color.White, 1f, true);
            // random7 is used only for barricades.
            Vector2 position = new Vector2(GraphicsDevice.Viewport.Width + barricadeTexture.Width / 2, random7.Next(100, GraphicsDevice.Viewport.Height - 100));
            barricades mybarricade = new barricades();
            mybarricade.Initialize(barricade, position);
            barricades.Add(mybarricade);
        }
        private void Addlateputout() {
            // Create an animation
            Animation lateputoutAnimation = new Animation();
            // initialize the animation
            lateputoutAnimation.Initialize(lateputoutTexture, Vector2.Zero, 100, 60, 8, 30, Color.White, 1f, true);
            // Randomly generate a position off screen
            Vector2 position = new Vector2(
                random2.Next(100, GraphicsDevice.Viewport.Width - 100),
                GraphicsDevice.Viewport.Height + lateputoutTexture.Height / 2);
            // Create the late put-out according to the arguments
            lateputout mylateputout = new lateputout();
            // Unlike every other object here, this one starts below the bottom edge at a random x.
            // For an 800 by 480 viewport, x is 100 to 699 and y is 480 plus half the texture
            // height.
            mylateputout.Initialize(lateputoutAnimation, position);
            // add it to the list of late put-outs
            lateputouts.Add(mylateputout);
        }
        // _ Updating the enemies _
        // bags
        private void UpdateBags(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousbagSpawnTime > bagSpawnTime) {
                // The timer is set to the current time, not advanced by the interval. So each call
                // adds at most one bag, even after a long frame, and the next one needs more than
                // bagSpawnTime to pass again; elapsed time exactly equal to it does not count.
                previousbagSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddBags();
            }
            // Update the Collecting
            UpdateCollecting(gameTime);
            // Update the enemy
            for (int i = bags.Count - 1; i >= 0; i--) {
                // The loop runs from the end backwards, so RemoveAt(i) only shifts entries that
                // have already been visited. The bag is updated before its Active flag is read, so
                // a bag that becomes inactive during this update is removed in the same call.
                bags[i].Update(gameTime);
                // An inactive bag is removed whatever its health. Only one whose health is used up
                // counts, so a bag that leaves the screen uncollected is dropped for nothing.
                if (bags[i].Active == false) {
                    if (bags[i].Health <= 0) {
                        // The upgrade branch is taken only when the score is exactly 9, 34, 69,
                        // 119 or 199 before this bag is added. For example, a score of 34 and a
                        // Value of 1 gives 35 with the upgrade effect and sound. A Value that
                        // carries the score past a listed number skips that upgrade.
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199){
                            AddUpgrading(bags[i].Position);
                            score += bags[i].Value;
                            upgradesound.Play();
                        } else {
                            AddCollection(bags[i].Position);
                            collectionSound.Play();
                            score += bags[i].Value;
                        }
                    }
                    // Position and Value are read before the removal, because the entry is gone
                    // once RemoveAt runs.
                    bags.RemoveAt(i);
                }
            }
        }
        // garbagebins
        private void UpdateGarbagebins(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousgarbagebinSpawnTime > garbagebinSpawnTime) {
                // Garbage bins use the same single-spawn timer scheme as bags, with their own
                // interval field.
                previousgarbagebinSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddGarbagebins();
            }
            // Update the Collecting
            UpdateCollecting(gameTime);
            // Update the enemy
            for (int i = garbagebins.Count - 1; i >= 0; i--) {
                garbagebins[i].Update(gameTime);
                if (garbagebins[i].Active == false) {
                    // Only a bin whose health is used up scores or shows an effect. Any inactive
                    // bin is removed either way.
                    if (garbagebins[i].Health <= 0) {
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(garbagebins[i].Position);
                            score += garbagebins[i].Value;
                            upgradesound.Play();
                        } else {
                            AddCollection(garbagebins[i].Position);
                            collectionSound.Play(); collectionSound.Play(); collectionSound.Play(); collectionSound.Play();
                            score += garbagebins[i].Value;
                        }
                    }
                    garbagebins.RemoveAt(i);
                }
            }
        }
        // bees
        private void UpdateBees(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousbeeSpawnTime > beeSpawnTime) {
                // Bees reset their own spawn timer, which is independent of the bag and bin
                // timers.
                previousbeeSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddBees();
            }
            // Update the Collecting
            UpdateCollecting(gameTime);
            // Update the enemy
            for (int i = bees.Count - 1; i >= 0; i--) {
                bees[i].Update(gameTime);
                if (bees[i].Active == false) {
                    if (bees[i].Health <= 0) {
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(bees[i].Position);
                            score += bees[i].Value;
                            upgradesound.Play();
                        } else {
                            AddCollection(bees[i].Position);
                            // A collected bee plays both the shared collection sound and its own
                            // sound, but gets the same effect animation as a bag.
                            collectionSound.Play(); beesound.Play();
                            score += bees[i].Value;
                        }
                    }
                    bees.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Hobos run the same spawn and removal cycle as bags, and they also fire projectiles.
        /// UpdateCollecting is called here too, so it runs once for each of the four Update methods
        /// that call it.
        /// </summary>
        private void UpdateHobos(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previoushoboSpawnTime > hoboSpawnTime) {
                previoushoboSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddHobo();
            }
            // Update the Collecting
            UpdateCollecting(gameTime);
            // Update the enemy
            for (int i = hobos.Count - 1; i >= 0; i--) {
                hobos[i].Update(gameTime);
                // previousFireTime is one timer for all hobos, and the loop runs backwards. So
                // when the interval has passed, the hobo at the end of the list fires and the
                // timer resets. The others see almost no elapsed time and do not fire in this
                // call. At most one projectile is added per call, with the horizontal offset of
                // half the hobo's width.
                if (gameTime.TotalGameTime - previousFireTime > fireTime) {
                    previousFireTime = gameTime.TotalGameTime;
                    // Add the projectiles at the center of the hobo
                    AddProjectile(hobos[i].Position + new Vector2(hobos[i].Width / 2, 0));
                }
                if (hobos[i].Active == false) {
                    // Removing a hobo with no health lowers timecounter by 4 in both branches, on
                    // top of any score change.
                    if (hobos[i].Health <= 0) {
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(hobos[i].Position);
                            score += hobos[i].Value;
                            upgradesound.Play(); timecounter -= 4;
                        } else {
                            AddHobohit(hobos[i].Position);
                            collectionSound.Play(); casualtySound.Play();
                            score += hobos[i].Value;
                            timecounter -= 4;
                        }
                    }
                    hobos.RemoveAt(i);
                }
            }
        }
        // cans
        private void UpdateCans(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previouscanSpawnTime > canSpawnTime) {
                // Cans use their own spawn timer. They call UpdateCancollecting instead of
                // UpdateCollecting.
                previouscanSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddCans();
            }
            // Update the Collecting
            UpdateCancollecting(gameTime);
            // Update the enemy
            for (int i = cans.Count - 1; i >= 0; i--) {
                cans[i].Update(gameTime);
                if (cans[i].Active == false) {
                    if (cans[i].Health <= 0) {
                        // In the upgrade branch timecounter drops by 5. A normal can collection
                        // drops it by 4. Both branches add the can's Value to the score.
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(cans[i].Position);
                            score += cans[i].Value;
                            upgradesound.Play(); timecounter -= 5;
                        } else {
                            AddCancollection(cans[i].Position);
                            collectionSound.Play();
                            score += cans[i].Value;
                            timecounter -= 4;
                        }
                    }
                    cans.RemoveAt(i);
                }
            }
        }
        // barricades
        private void UpdateBarricades(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousbarricadeSpawnTime > barricadeSpawnTime) {
                // Barricades share the spawn timer pattern but have no collecting update call.
                previousbarricadeSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddBarricades();
            }
            // Update the enemy
            for (int i = barricades.Count - 1; i >= 0; i--) {
                barricades[i].Update(gameTime);
                if (barricades[i].Active == false) {
                    // Breaking a barricade changes neither score nor timecounter. It only queues
                    // the wood-break effect and plays a sound.
                    if (barricades[i].Health <= 0) {
                        AddWoodbreak(barricades[i].Position);
                        barricadeSound.Play(); 
                    }
                    barricades.RemoveAt(i);
                }
            }
        }
        // bluebags
        private void UpdateBluebags(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousbluebagSpawnTime > bluebagSpawnTime) {
                // Blue bags have their own spawn interval and generator, separate from the
                // ordinary bags.
                previousbluebagSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddBluebags();
            }
            // Update the enemy
            for (int i = bluebags.Count - 1; i >= 0; i--) {
                bluebags[i].Update(gameTime);
                if (bluebags[i].Active == false) {
                    // There is no checkpoint test here, so a blue bag never triggers the upgrade
                    // effect. Its Value is still added to the score, whatever its sign, with the
                    // wrong-collection effect.
                    if (bluebags[i].Health <= 0) {
                        AddWrongCollection(bluebags[i].Position);
                        score += bluebags[i].Value;
                        wrongcollectionSound.Play();
                    }
                    bluebags.RemoveAt(i);
                }
            }
        }
        // energydrinks
        private void UpdateEnergydrinks(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousenergydrinkSpawnTime > energydrinkSpawnTime) {
                // Energy drinks share random8 with cans for height but keep their own spawn timer.
                previousenergydrinkSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddEnergydrinks();
            }
            // Update the enemy
            for (int i = energydrinks.Count - 1; i >= 0; i--) {
                energydrinks[i].Update(gameTime);
                if (energydrinks[i].Active == false) {
                    // This is the only object in this file that queues no effect animation when
                    // its health runs out. It adds its Value and plays two sounds at once.
                    if (energydrinks[i].Health <= 0) {
                        score += energydrinks[i].Value;
                        canopenSound.Play(); upgradesound.Play();
                    }
                    energydrinks.RemoveAt(i);
                }
            }
        }
        // recyclebins
        private void UpdateRecyclebins(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousrecyclebinSpawnTime > recyclebinSpawnTime) {
                // Recycle bins follow the same spawn timing as garbage bins but with a separate
                // interval field.
                previousrecyclebinSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddRecyclebins();
            }
            // Update the enemy
            for (int i = recyclebins.Count - 1; i >= 0; i--) {
                recyclebins[i].Update(gameTime);
                if (recyclebins[i].Active == false) {
                    // Handled exactly like a blue bag. Its Value is added with the
                    // wrong-collection effect and sound, and the checkpoint test is skipped.
                    if (recyclebins[i].Health <= 0) {
                        AddWrongCollection(recyclebins[i].Position);
                        score += recyclebins[i].Value;
                        wrongcollectionSound.Play();
                    }
                    recyclebins.RemoveAt(i);
                }
            }
        }
        // cars
        private void Updatecars(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previouscarSpawnTime > carSpawnTime) {
                // Cars use their own spawn timer, and no score is involved anywhere in this
                // method.
                previouscarSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddCars();
            }
            // Update the enemy
            for (int i = cars.Count - 1; i >= 0; i--) {
                cars[i].Update(gameTime);
                if (cars[i].Active == false) {
                    // A car with no health left only queues an explosion and a sound. Score and
                    // timecounter are untouched.
                    if (cars[i].Health <= 0) {
                        AddExplosion(cars[i].Position);
                        caraccidentSound.Play(); 
                    }
                    cars.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Bikes mirror Updatecars. They leave the score alone and use the bike accident effect
        /// with the same accident sound.
        /// </summary>
        private void Updatebikes(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousbikeSpawnTime > bikeSpawnTime) {
                previousbikeSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddBikes();
            }
            // Update the enemy
            for (int i = bikes.Count - 1; i >= 0; i--) {
                bikes[i].Update(gameTime);
                if (bikes[i].Active == false) {
                    if (bikes[i].Health <= 0) {
                        AddBikeaccident(bikes[i].Position);
                        caraccidentSound.Play(); 
                    }
                    bikes.RemoveAt(i);
                }
            }
        }
        // lamps
        private void UpdateLamps(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previouslampSpawnTime > lampSpawnTime) {
                // Lamps use their own spawn timer. Their high spawn band comes from AddLamps.
                previouslampSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddLamps();
            }
            // Update the enemy
            for (int i = lamps.Count - 1; i >= 0; i--) {
                lamps[i].Update(gameTime);
                if (lamps[i].Active == false) {
                    // A lamp with no health left plays only the glass sound, with the lamp-break
                    // effect at its position.
                    if (lamps[i].Health <= 0) {
                        AddLampbreak(lamps[i].Position);
                        glassSound.Play(); 
                    }
                    lamps.RemoveAt(i);
                }
            }
        }
        // crows
        private void UpdateCrows(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previouscrowSpawnTime > crowSpawnTime) {
                // Crows reset their own timer. Their animation settings differ from the other
                // objects, but the timing logic is the same.
                previouscrowSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddCrows();
            }
           // Update the enemy
            for (int i = crows.Count - 1; i >= 0; i--) {
                crows[i].Update(gameTime);
                if (crows[i].Active == false) {
                    if (crows[i].Health <= 0) {
                        // Crows use the same checkpoint test as bags. Outside it, they add their
                        // Value and play three sounds together with the bird-death effect.
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(crows[i].Position);
                            score += crows[i].Value;
                            upgradesound.Play();
                        } else {
                            AddBirddeath(crows[i].Position);
                            score += crows[i].Value;
                            collectionSound.Play(); casualtySound.Play(); crowSound.Play();
                        }
                    }
                    crows.RemoveAt(i);
                }
            }
        }
        // vans
        private void UpdateVans(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previousvanSpawnTime > vanSpawnTime) {
                // Vans reset their own timer. AddVans keeps them in the lower part of the screen.
                previousvanSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddVans();
            }
            // Update the enemy
            for (int i = vans.Count - 1; i >= 0; i--) {
                vans[i].Update(gameTime);
                if (vans[i].Active == false) {
                    // A van with no health left changes no score. It queues the van accident
                    // effect and plays the shared accident sound.
                    if (vans[i].Health <= 0) {
                        AddVanaccident(vans[i].Position);
                        caraccidentSound.Play(); 
                    }
                    vans.RemoveAt(i);
                }
            }
        }
        // hydrants
        private void UpdateHydrants(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previoushydrantSpawnTime > hydrantSpawnTime) {
                // Hydrants reset their own timer. Their narrow spawn band depends on viewport
                // height, as set in AddHydrants.
                previoushydrantSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                AddHydrants();
            }
            // Update the enemy
            for (int i = hydrants.Count - 1; i >= 0; i--) {
                hydrants[i].Update(gameTime);
                if (hydrants[i].Active == false) {
                    if (hydrants[i].Health <= 0) {
                        // The hydrant effect plays two sounds together, the shared accident sound
                        // and the hydrant sound, with no score change.
                        AddHydranthit(hydrants[i].Position);
                        caraccidentSound.Play(); hydranthitSound.Play();
                    }
                    hydrants.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Late put-outs use the same spawn timer and backward removal loop as the objects above.
        /// AddLatePutout places them at the bottom edge instead of the right edge.
        /// </summary>
        private void Updatelateputout(GameTime gameTime) {
            // Spawn a new enemy when its spawn time has passed
            if (gameTime.TotalGameTime - previouslateputoutSpawnTime > lateputoutSpawnTime) {
                previouslateputoutSpawnTime = gameTime.TotalGameTime;
                // Add an Enemy
                Addlateputout();
            }
            // Update the enemy
            for (int i = lateputouts.Count - 1; i >= 0; i--) {
                lateputouts[i].Update(gameTime);
                if (lateputouts[i].Active == false) {
                    if (lateputouts[i].Health <= 0) {
                        // Same checkpoint test as bags. Outside a checkpoint, the casualty effect
                        // and two sounds go with the score gain.
                        if (score == 9 || score == 34 || score == 69 || score == 119 || score == 199) {
                            AddUpgrading(lateputouts[i].Position);
                            score += lateputouts[i].Value;
                            upgradesound.Play();
                        } else {
                            AddCasualty(lateputouts[i].Position);
                            score += lateputouts[i].Value;
                            collectionSound.Play(); casualtySound.Play();
                        }
                    }
                    // An inactive late put-out is removed whatever its health.
                    lateputouts.RemoveAt(i);
                }
            }
        }
    }
}
