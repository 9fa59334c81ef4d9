using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using GMEN;

namespace G_MEN
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Garbage : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// The list is walked from the end so that RemoveAt(i) only shifts items already visited. A
        /// forward loop would skip the item after each removal.
        /// </summary>
        private void UpdateCollecting(GameTime gameTime)
        // Update the Pickups
        {
            //Cycle through the animations
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                //Update each one
                collection[i].Update(gameTime);

                // Finished animations are dropped in the same pass that advanced them, so an
                // effect whose last frame just ended is never updated again.
                if (collection[i].Active == false)
                {
                    collection.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same reverse-walk-and-remove pattern as UpdateCollecting. Removal during
        /// the loop depends on going from Count - 1 down to 0.
        /// </summary>
        private void UpdateHobohit(GameTime gameTime)
        // Update the Hobohits
        {
            //Cycle through the animations
            for (int i = hobohits.Count - 1; i >= 0; i--)
            {
                //Update each one
                hobohits[i].Update(gameTime);

                if (hobohits[i].Active == false)
                {
                    hobohits.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same reverse walk. An empty list runs no iterations.
        /// </summary>
        private void UpdateCancollecting(GameTime gameTime)
        // Update the Pickups
        {
            //Cycle through the animations
            for (int i = cancollection.Count - 1; i >= 0; i--)
            {
                //Update each one
                cancollection[i].Update(gameTime);

                if (cancollection[i].Active == false)
                {
                    cancollection.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Unlike the animation lists, projectiles update without gameTime. They are still removed
        /// once they report inactive.
        /// </summary>
        private void UpdateProjectiles()
        // Update the projectiles
        {
            // Update the Projectiles
            for (int i = projectiles.Count - 1; i >= 0; i--)
            {
                // Each projectile is updated before the Active check, so one that goes inactive
                // during this update is removed in the same frame.
                projectiles[i].Update();

                if (projectiles[i].Active == false)
                {
                    projectiles.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Explosions are removed once inactive. Iterating backwards keeps indices valid after
        /// RemoveAt.
        /// </summary>
        private void UpdateExplosions(GameTime gameTime)
        {
            //Cycle through the animations
            for (int i = explosions.Count - 1; i >= 0; i--)
            {
                //Update each one
                explosions[i].Update(gameTime);

                if (explosions[i].Active == false)
                {
                    explosions.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same reverse walk, so removing a finished wood-break effect does not skip
        /// the next one.
        /// </summary>
        private void UpdateWoodbreaks(GameTime gameTime)
        {
            //Cycle through the animations
            for (int i = woodbreaking.Count - 1; i >= 0; i--)
            {
                //Update each one
                woodbreaking[i].Update(gameTime);

                if (woodbreaking[i].Active == false)
                {
                    woodbreaking.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// This uses the same pattern for wrong-pickup effects.
        /// </summary>
        private void UpdateWrongcollecting(GameTime gameTime)
        // Update the wrong pickups
        {
            //Cycle through the animations
            for (int i = wrongcollection.Count - 1; i >= 0; i--)
            {
                //Update each one
                wrongcollection[i].Update(gameTime);

                if (wrongcollection[i].Active == false)
                {
                    wrongcollection.RemoveAt(i);
                }
            }
        }



        /// <summary>
        /// This uses the same pattern for upgrade effects.
        /// </summary>
        private void UpdateUpgrading(GameTime gameTime)
        // Update the upgrades
        {
            //Cycle through the animations
            for (int i = upgradings.Count - 1; i >= 0; i--)
            {
                //Update each one
                upgradings[i].Update(gameTime);

                if (upgradings[i].Active == false)
                {
                    upgradings.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for casualty effects.
        /// </summary>
        private void UpdateCasualties(GameTime gameTime)
        // Update the casualties
        {
            //Cycle through the animations
            for (int i = casualties.Count - 1; i >= 0; i--)
            {
                //Update each one
                casualties[i].Update(gameTime);

                if (casualties[i].Active == false)
                {
                    casualties.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for bike-accident effects.
        /// </summary>
        private void UpdateBikeaccidents(GameTime gameTime)
        // Update the bike accidents
        {
            //Cycle through the animations
            for (int i = bikeaccidents.Count - 1; i >= 0; i--)
            {
                //Update each one
                bikeaccidents[i].Update(gameTime);

                if (bikeaccidents[i].Active == false)
                {
                    bikeaccidents.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for bird-death effects.
        /// </summary>
        private void UpdateBirddeath(GameTime gameTime)
        // Update the bird deaths
        {
            //Cycle through the animations
            for (int i = birddeaths.Count - 1; i >= 0; i--)
            {
                //Update each one
                birddeaths[i].Update(gameTime);

                if (birddeaths[i].Active == false)
                {
                    birddeaths.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for lamp-break effects.
        /// </summary>
        private void UpdateLampbreaks(GameTime gameTime)
        // Update the lamp breaks
        {
            //Cycle through the animations
            for (int i = lampbreaks.Count - 1; i >= 0; i--)
            {
                //Update each one
                lampbreaks[i].Update(gameTime);

                if (lampbreaks[i].Active == false)
                {
                    lampbreaks.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for hydrant-hit effects.
        /// </summary>
        private void UpdateHydranthits(GameTime gameTime)
        // Update the Hydranthit
        {
            //Cycle through the animations
            for (int i = hydranthits.Count - 1; i >= 0; i--)
            {
                //Update each one
                hydranthits[i].Update(gameTime);

                if (hydranthits[i].Active == false)
                {
                    hydranthits.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// This uses the same pattern for van-accident effects.
        /// </summary>
        private void UpdateVanaccidents(GameTime gameTime)
        // Update the van accidents
        {
            //Cycle through the animations
            for (int i = vanaccidents.Count - 1; i >= 0; i--)
            {
                //Update each one
                vanaccidents[i].Update(gameTime);

                if (vanaccidents[i].Active == false)
                {
                    vanaccidents.RemoveAt(i);
                }
            }
        }


        /// <summary>
        /// This handles the first vehicle stage. Unlike the truck stages, it never calls
        /// player.Update. The left X bound here is 50, while the trucks use 0.
        /// </summary>
        private void UpdatePlayer(GameTime gameTime)
        // Update the player
        {
            // Collision runs before this frame's movement, so hits are tested against last frame's
            // positions.
            UpdateCollision();

            //Move the player with the gamepad stick
            player.Position.X += currentGamePadState.ThumbSticks.Left.X * playerMoveSpeed;
            // The stick's Y axis is positive when pushed up, while screen Y grows downward, so it
            // is subtracted. Stick and D-pad or keys add together, so holding both moves at twice
            // playerMoveSpeed.
            player.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * playerMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                    player.Position.X -= playerMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                    player.Position.X += playerMoveSpeed;

            // Is the player moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                    player.Position.Y -= playerMoveSpeed;

            // Is the player moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                    player.Position.Y += playerMoveSpeed;

            // Make sure that the player does not go out of bounds
            player.Position.X =
                MathHelper.Clamp(player.Position.X, 50, GraphicsDevice.Viewport.Width - player.Width);
            // Clamp keeps the whole sprite inside the viewport. The top limit of 100 stops it
            // rising above that row.
            player.Position.Y =
                MathHelper.Clamp(player.Position.Y, 100, GraphicsDevice.Viewport.Height - player.Height);

            // Only an active player can trigger the level change.
            if (player.Active == true)
            {
                // The check is for exact equality. The stage only advances on a frame where score
                // is exactly 10; a score that steps past 10 in one change does not match.
                if (score == 10)
                {
                    // Clearing Active after the switch stops this check from firing again while
                    // the state is still Pickup.
                    gameState = GameStates.Pickup;
                    // Time is added rather than reset, so leftover time carries over. For example,
                    // 3 left plus 65 gives 68.
                    timecounter += 65;
                    player.Active = false;
                }
            }

            // This runs after the level check, so time granted this frame is already counted. With
            // 0 left at score 10, the 65 added keeps the game going.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // This is checked last, so when time runs out and health is zero in the same frame,
            // Gameover2 overwrites Gameover.
            if (player.Health <= 0)
            {
                playerdeadSound.Play();
                gameState = GameStates.Gameover2;
            }

        }

        /// <summary>
        /// This stage follows Pickup. It uses pickuptruckMoveSpeed, a left bound of 0 and a top
        /// bound of 120.
        /// </summary>
        private void UpdatePickuptruck(GameTime gameTime)
        // Update the pickup truck
        {
            // As in UpdatePlayer, collision is resolved before movement is applied.
            UpdateCollision();

            //Update the pickup truck
            pickuptruck.Update(gameTime);

            //Move the pickup truck with the gamepad stick
            pickuptruck.Position.X += currentGamePadState.ThumbSticks.Left.X * pickuptruckMoveSpeed;
            // The Y axis is inverted for screen coordinates. Stick and D-pad inputs add together.
            pickuptruck.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * pickuptruckMoveSpeed;

            // Is the pickup truck moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                pickuptruck.Position.X -= pickuptruckMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                pickuptruck.Position.X += pickuptruckMoveSpeed;

            // Is the pickup truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                pickuptruck.Position.Y -= pickuptruckMoveSpeed;

            // Is the pickup truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                pickuptruck.Position.Y += pickuptruckMoveSpeed;

            // Make sure that the player does not go out of bounds
            pickuptruck.Position.X =
                MathHelper.Clamp(pickuptruck.Position.X, 0, GraphicsDevice.Viewport.Width - pickuptruck.Width);
            // The top bound is 120, not 100 as for the player.
            pickuptruck.Position.Y =
                MathHelper.Clamp(pickuptruck.Position.Y, 120, GraphicsDevice.Viewport.Height - pickuptruck.Height);

            // Active is never cleared here, so the switch relies on the state change alone to stop
            // this branch from repeating.
            if (pickuptruck.Active == true)
            {
                // Exact equality again: the stage advances only on a frame where score is exactly
                // 35.
                if (score == 35)
                {
                    gameState = GameStates.Haulall;
                    // For example, 20 remaining plus 95 gives 115 at the start of Haulall.
                    timecounter = timecounter + 95;
                }
            }

            // This runs after the bonus is added, so reaching 35 on the last tick still continues.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // This is checked after the timeout, so destruction takes precedence when both happen
            // in one frame.
            if (pickuptruck.Health <= 0)
            {
                explosionsound.Play();
                gameState = GameStates.Gameover2;
            }

        }



        /// <summary>
        /// This stage follows Pickup truck and uses the same structure with haulallMoveSpeed and a
        /// top bound of 120.
        /// </summary>
        private void UpdateHaulall(GameTime gameTime)
        // Update the haulall truck
        {
            // Collision is resolved before movement.
            UpdateCollision();

            //Update the haulall truck
            haulall.Update(gameTime);

            //Move the garbage truck with the gamepad stick
            haulall.Position.X += currentGamePadState.ThumbSticks.Left.X * haulallMoveSpeed;
            // The Y axis is inverted. Stick and D-pad inputs add together.
            haulall.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * haulallMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                haulall.Position.X -= haulallMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                haulall.Position.X += haulallMoveSpeed;

            // Is the haulall truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                haulall.Position.Y -= haulallMoveSpeed;

            // Is the haulall truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                haulall.Position.Y += haulallMoveSpeed;

            // Make sure that the player does not go out of bounds
            haulall.Position.X =
                MathHelper.Clamp(haulall.Position.X, 0, GraphicsDevice.Viewport.Width - haulall.Width);
            // The top bound is 120.
            haulall.Position.Y =
                MathHelper.Clamp(haulall.Position.Y, 120, GraphicsDevice.Viewport.Height - haulall.Height);

            // Only an active haulall can trigger the switch to Shupak.
            if (haulall.Active == true)
            {
                // The stage advances only on a frame where score is exactly 70.
                if (score == 70)
                {
                    gameState = GameStates.Shupak;
                    // For example, 10 remaining plus 140 gives 150.
                    timecounter = timecounter + 140;
                }
            }

            // The time check follows the bonus, so a same-frame advance is not cut short.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // The health check is last, so Gameover2 wins over Gameover.
            if (haulall.Health <= 0)
            {
                explosionsound.Play();
                gameState = GameStates.Gameover2;
            }
        }

        /// <summary>
        /// This stage follows Haulall and uses shupakMoveSpeed with a top bound of 110.
        /// </summary>
        private void UpdateShupak(GameTime gameTime)
        // Update the shupak truck
        {
            // Collision is resolved before movement.
            UpdateCollision();

            //Update the shupak truck
            shupak.Update(gameTime);

            //Move the shupak truck with the gamepad stick
            shupak.Position.X += currentGamePadState.ThumbSticks.Left.X * shupakMoveSpeed;
            // The Y axis is inverted. Stick and D-pad inputs add together.
            shupak.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * shupakMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                shupak.Position.X -= shupakMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                shupak.Position.X += shupakMoveSpeed;

            // Is the shupak truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                shupak.Position.Y -= shupakMoveSpeed;

            // Is the shupak truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                shupak.Position.Y += shupakMoveSpeed;

            // Make sure that the player does not go out of bounds
            shupak.Position.X =
                MathHelper.Clamp(shupak.Position.X, 0, GraphicsDevice.Viewport.Width - shupak.Width);
            // The top bound here is 110.
            shupak.Position.Y =
                MathHelper.Clamp(shupak.Position.Y, 110, GraphicsDevice.Viewport.Height - shupak.Height);

            // Only an active shupak can trigger the switch to Tandem.
            if (shupak.Active == true)
            {
                // The stage advances only on a frame where score is exactly 120.
                if (score == 120)
                {
                    gameState = GameStates.Tandem;
                    // 240 is added to whatever time remains.
                    timecounter = timecounter + 240;
                }
            }

            // The time check follows the bonus.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // The health check is last and overrides a same-frame timeout.
            if (shupak.Health <= 0)
            {
                explosionsound.Play();
                gameState = GameStates.Gameover2;
            }
        }

        /// <summary>
        /// This stage follows Shupak and uses tandemMoveSpeed with a top bound of 100.
        /// </summary>
        private void UpdateTandem(GameTime gameTime)
        // Update the Tandem truck
        {
            // Collision is resolved before movement.
            UpdateCollision();

            //Update the Tandem truck
            tandem.Update(gameTime);

            //Move the Tandem truck with the gamepad stick
            tandem.Position.X += currentGamePadState.ThumbSticks.Left.X * tandemMoveSpeed;
            // The Y axis is inverted. Stick and D-pad inputs add together.
            tandem.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * tandemMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                tandem.Position.X -= tandemMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                tandem.Position.X += tandemMoveSpeed;

            // Is the Tandem truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                tandem.Position.Y -= tandemMoveSpeed;

            // Is the Tandem truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                tandem.Position.Y += tandemMoveSpeed;

            // Make sure that the player does not go out of bounds
            tandem.Position.X =
                MathHelper.Clamp(tandem.Position.X, 0, GraphicsDevice.Viewport.Width - tandem.Width);
            // The top bound is 100.
            tandem.Position.Y =
                MathHelper.Clamp(tandem.Position.Y, 100, GraphicsDevice.Viewport.Height - tandem.Height);

            // From here the next state is Bin.
            if (tandem.Active == true)
            {
                // The stage advances only on a frame where score is exactly 200.
                if (score == 200)
                {
                    gameState = GameStates.Bin;
                    // For example, 5 remaining plus 215 gives 220.
                    timecounter = timecounter + 215;
                }
            }

            // The time check follows the bonus.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // The health check is last and overrides a same-frame timeout.
            if (tandem.Health <= 0)
            {
                explosionsound.Play();
                gameState = GameStates.Gameover2;
            }
        }

        /// <summary>
        /// This method checks only for victory. No timer or health check ends the game here.
        /// </summary>
        private void UpdateRearLoader(GameTime gameTime)
        // Update the Rear Loader truck
        {
            // Collision is resolved before movement.
            UpdateCollision();

            //Update the Rear Loader truck
            rearloader.Update(gameTime);

            //Move the Rear Loader truck with the gamepad stick
            rearloader.Position.X += currentGamePadState.ThumbSticks.Left.X * rearloaderMoveSpeed;
            // The Y axis is inverted. Stick and D-pad inputs add together.
            rearloader.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * rearloaderMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                rearloader.Position.X -= rearloaderMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                rearloader.Position.X += rearloaderMoveSpeed;

            // Is the Rear Loader truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                rearloader.Position.Y -= rearloaderMoveSpeed;

            // Is the Rear Loader truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                rearloader.Position.Y += rearloaderMoveSpeed;

            // Make sure that the player does not go out of bounds
            rearloader.Position.X =
                MathHelper.Clamp(rearloader.Position.X, 0, GraphicsDevice.Viewport.Width - rearloader.Width);
            // The top bound is 100.
            rearloader.Position.Y =
                MathHelper.Clamp(rearloader.Position.Y, 100, GraphicsDevice.Viewport.Height - rearloader.Height);

            if (rearloader.Active == true)
            {
                // This uses >= rather than ==, so any score of 350 or more wins.
                if (score >= 350)
                {
                    gameState = GameStates.Victory;
                    applauseSound.Play();
                }
            }
        }

        /// <summary>
        /// The Bin stage is the one entered from Tandem. It ends in Victory, Gameover or Gameover2.
        /// </summary>
        private void UpdateBin(GameTime gameTime)
        // Update the Bin truck
        {
            // Collision is resolved before movement.
            UpdateCollision();

            //Update the Bin truck
            bin.Update(gameTime);

            //Move the Bin truck with the gamepad stick
            bin.Position.X += currentGamePadState.ThumbSticks.Left.X * binMoveSpeed;
            // The Y axis is inverted. Stick and D-pad inputs add together.
            bin.Position.Y -= currentGamePadState.ThumbSticks.Left.Y * binMoveSpeed;

            // Is the player moving left?
            if (currentKeyboardState.IsKeyDown(Keys.Left) == true || currentGamePadState.DPad.Left == ButtonState.Pressed)
                bin.Position.X -= binMoveSpeed;

            // Is the play moving right?
            if (currentKeyboardState.IsKeyDown(Keys.Right) == true || currentGamePadState.DPad.Right == ButtonState.Pressed)
                bin.Position.X += binMoveSpeed;

            // Is the Bin truck moving up?
            if (currentKeyboardState.IsKeyDown(Keys.Up) == true || currentGamePadState.DPad.Up == ButtonState.Pressed)
                bin.Position.Y -= binMoveSpeed;

            // Is the Bin truck moving down?
            if (currentKeyboardState.IsKeyDown(Keys.Down) == true || currentGamePadState.DPad.Down == ButtonState.Pressed)
                bin.Position.Y += binMoveSpeed;

            // Make sure that the player does not go out of bounds
            bin.Position.X =
                MathHelper.Clamp(bin.Position.X, 0, GraphicsDevice.Viewport.Width - bin.Width);
            // The top bound is 100.
            bin.Position.Y =
                MathHelper.Clamp(bin.Position.Y, 100, GraphicsDevice.Viewport.Height - bin.Height);

            if (bin.Active == true)
            {
                // This uses >= rather than ==, so overshooting 350 still wins.
                if (score >= 350)
                {
                    gameState = GameStates.Victory;
                    applauseSound.Play();
                }
            }

            // This runs after the victory check, so a timeout in the same frame as reaching 350
            // overwrites Victory with Gameover.
            if (timecounter <= 0)
            {
                gameState = GameStates.Gameover;
            }

            // This runs last, so destruction overrides both Victory and Gameover set earlier in
            // the same frame.
            if (bin.Health <= 0)
            {
                explosionsound.Play();
                gameState = GameStates.Gameover2;
            }
        }
    }
}
