/*
 * Picks what to render each frame from gameState. Menu, pause, shop, victory and game-over states
 * each draw one full-screen image at the top-left corner. The eight play states share one path:
 * they clear to white, draw the scrolling background, the score, timer and pause hint, and then
 * every entity list. After that, a block for the current state draws the active vehicle with its
 * health and bag target. The nested LogicalGamer class keeps a static table that maps logical
 * player slots to controller indices.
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

namespace G_MEN
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Garbage : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draw tests each value with its own if, so a value can match more than one block.
        /// Playing, Pickup, Haulall, Shupak, Tandem, Bin, EnergyDrink and Infinate all take the
        /// shared play path. Paused through Paused7 all show the same pause image.
        /// </summary>
        public enum GameStates
{
    TitleScreen,
    Instructions,
    PlayScreen,
    Infinate,
    Playing,
    Pickup,
    Haulall,
    Shupak,
    Tandem,
    Bin,
    EnergyDrink,
    Gameover,
    Gameover2,
    Credits,
    Paused,
    Paused2,
    Paused3,
    Paused4,
    Paused5,
    Paused6,
    Paused7,
    Victory,
    Geny,
    Buy
};

/// <summary>
/// The table starts as the identity mapping. Because it is static, one SetPlayerIndex call changes
/// the lookup for the whole program. Nothing stops two logical slots from mapping to the same
/// controller. Any index outside 0 to 3 throws when the array is accessed.
/// </summary>
public static class LogicalGamer
{
    /// <summary>
    /// readonly fixes only the array reference; SetPlayerIndex still overwrites its elements.
    /// </summary>
    static readonly PlayerIndex[] playerIndices =
     new PlayerIndex[] { PlayerIndex.One, PlayerIndex.Two,
                         PlayerIndex.Three, PlayerIndex.Four, };
    public static PlayerIndex GetPlayerIndex(LogicalGamerIndex index)
    {
        return playerIndices[(int)index];
    }

    public static void SetPlayerIndex(LogicalGamerIndex gamerIndex,
                                      PlayerIndex playerIndex)
    {
        playerIndices[(int)gamerIndex] = playerIndex;
    }
}

/// <summary>
/// The values 0 to 3 are cast directly to positions in playerIndices, so their order must match
/// that array.
/// </summary>
public enum LogicalGamerIndex
{
    One,
    Two,
    Three,
    Four,
}

public SpriteFont titleFont { get; set; }

/// <summary>
/// Used for the bag count, the timer and every health readout; the smaller hint lines use font.
/// </summary>
public SpriteFont timerFont { get; set; }

/// <summary>
/// The state checks are independent ifs rather than else-ifs. Playing, for example, first draws the
/// shared play layer and then its own vehicle layer. The single-image states do not clear the
/// device first, so each image is drawn straight at Vector2.Zero.
/// </summary>
protected override void Draw(GameTime gameTime)
{
    if (gameState == GameStates.Gameover)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(gameoverScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Gameover2)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(deadScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Geny)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(genyScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Buy)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(buyScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    // All seven pause states draw the same pauseScreen texture.
    if (gameState == GameStates.Paused)
    {   
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.Paused2)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Paused3)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Paused4)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Paused5)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.Paused6)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.Paused7)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(pauseScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.TitleScreen)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(titleScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.PlayScreen)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(playScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.Instructions)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(instructionsScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }
    if (gameState == GameStates.Credits)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(creditsScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    if (gameState == GameStates.Victory)
    {
        spriteBatch.Begin();
        spriteBatch.Draw(victoryScreen, Vector2.Zero, Color.White);
        spriteBatch.End();
    }

    // Begin() with no arguments submits sprites in the order they are drawn, so within this batch
    // each later list is painted over the earlier ones.
    if (gameState == GameStates.Playing || gameState == GameStates.Tandem || gameState == GameStates.Bin || gameState == GameStates.Pickup || gameState == GameStates.Shupak || gameState == GameStates.EnergyDrink || gameState == GameStates.Infinate || gameState == GameStates.Haulall)
    {
        // Clearing to white first means any area the background leaves uncovered shows white.
        GraphicsDevice.Clear(Color.White);
        spriteBatch.Begin();
        mScrollingBackground.Draw(spriteBatch);
        spriteBatch.End();
        // base.Draw runs here, between the background batch and the entity batch, and again after
        // the entities. In play states it is therefore called twice per frame.
        base.Draw(gameTime);

        spriteBatch.Begin();
        // HUD positions are offsets from the top-left of the title-safe area: bags at +475, time
        // at +255, and the pause hint at +225, dropped 30 pixels to the next line.
        spriteBatch.DrawString(timerFont,"Bags:" + score, new Vector2 (GraphicsDevice.Viewport.TitleSafeArea.X + 475, GraphicsDevice.Viewport.TitleSafeArea.Y),Color.Black);
        spriteBatch.DrawString(timerFont, "Time:" + timecounter, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 255, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.Purple);
        spriteBatch.DrawString(font, "Press Y to pause game", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 225, GraphicsDevice.Viewport.TitleSafeArea.Y + 30), Color.Black);
        // These loops draw every element of each list without checking Active, so an entity stays
        // visible until it is taken out of its list.
        for (int i = 0; i < bags.Count; i++)
        {
            bags[i].Draw(spriteBatch);

        }
        for (int i = 0; i < bluebags.Count; i++)
        {
            bluebags[i].Draw(spriteBatch);

        }
        for (int i = 0; i < garbagebins.Count; i++)
        {
            garbagebins[i].Draw(spriteBatch);

        }
        for (int i = 0; i < recyclebins.Count; i++)
        {
            recyclebins[i].Draw(spriteBatch);

        }
        for (int i = 0; i < energydrinks.Count; i++)
        {         
            energydrinks[i].Draw(spriteBatch);

        }
        for (int i = 0; i < cans.Count; i++)
        {
            cans[i].Draw(spriteBatch);

        }
        for (int i = 0; i < hobohits.Count; i++)
        {
            hobohits[i].Draw(spriteBatch);

        }
        for (int i = 0; i < bikes.Count; i++)
        {
            bikes[i].Draw(spriteBatch);

        }
        for (int i = 0; i < bikeaccidents.Count; i++)
        {
            bikeaccidents[i].Draw(spriteBatch);

        }
        for (int i = 0; i < cars.Count; i++)
        {
            cars[i].Draw(spriteBatch);

        }
        for (int i = 0; i < hydrants.Count; i++)
        {
            hydrants[i].Draw(spriteBatch);

        }
        for (int i = 0; i < lateputouts.Count; i++)
        {
            lateputouts[i].Draw(spriteBatch);

        }
        for (int i = 0; i < barricades.Count; i++)
        {
            barricades[i].Draw(spriteBatch);

        }
        for (int i = 0; i < woodbreaking.Count; i++)
        {
            woodbreaking[i].Draw(spriteBatch);

        }
        // Projectiles are drawn after barricades and before explosions, so an explosion appears on
        // top of a shot at the same spot.
        for (int i = 0; i < projectiles.Count; i++)
        {
            projectiles[i].Draw(spriteBatch);

        }
        for (int i = 0; i < explosions.Count; i++)
        {
            explosions[i].Draw(spriteBatch);

        }
        for (int i = 0; i < hydranthits.Count; i++)
        {
            hydranthits[i].Draw(spriteBatch);

        }
        for (int i = 0; i < collection.Count; i++)
        {
            collection[i].Draw(spriteBatch);

        }
        for (int i = 0; i < cancollection.Count; i++)
        {
            cancollection[i].Draw(spriteBatch);

        }
        for (int i = 0; i < wrongcollection.Count; i++)
        {
            wrongcollection[i].Draw(spriteBatch);

        }
        for (int i = 0; i < casualties.Count; i++)
        {
            casualties[i].Draw(spriteBatch);

        }
        for (int i = 0; i < hobos.Count; i++)
        {
            hobos[i].Draw(spriteBatch);

        }
        for (int i = 0; i < upgradings.Count; i++)
        {
            upgradings[i].Draw(spriteBatch);

        }
        for (int i = 0; i < vans.Count; i++)
        {
            vans[i].Draw(spriteBatch);

        }
        for (int i = 0; i < lamps.Count; i++)
        {
            lamps[i].Draw(spriteBatch);

        }
        for (int i = 0; i < crows.Count; i++)
        {
            crows[i].Draw(spriteBatch);

        }
        for (int i = 0; i < birddeaths.Count; i++)
        {
            birddeaths[i].Draw(spriteBatch);

        }
        for (int i = 0; i < lampbreaks.Count; i++)
        {
            lampbreaks[i].Draw(spriteBatch);

        }
        for (int i = 0; i < vanaccidents.Count; i++)
        {
            vanaccidents[i].Draw(spriteBatch);

        }
        for (int i = 0; i < bees.Count; i++)
        {
            bees[i].Draw(spriteBatch);

        }

        // This one End submits every entity drawn since the Begin after the HUD, in call order.
        spriteBatch.End();




        base.Draw(gameTime);




    }
    // Each vehicle block opens a new batch after the shared layer has ended, so the vehicle and
    // its health text always appear above all the entities.
    if(gameState == GameStates.Playing)
    {
        spriteBatch.Begin();

        player.Draw(spriteBatch);

        spriteBatch.DrawString(timerFont, "Health:" + player.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        // The target text is a fixed string for each state: 10 for Playing, 35 for Pickup, 70 for
        // Haulall, 120 for Shupak and 200 for Tandem. Bin, Infinate and EnergyDrink instead show
        // 350 for the end of day.
        spriteBatch.DrawString(font, "Bags needed for next upgrade = 10", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        spriteBatch.End();

    }
    if (gameState == GameStates.Pickup)
    {
        spriteBatch.Begin();

        // Unlike Playing, which draws the player before its text, this block and the later ones
        // draw the text first, so the vehicle covers the text where they overlap.
        spriteBatch.DrawString(timerFont, "Health:" + pickuptruck.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for next upgrade = 35", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        pickuptruck.Draw(spriteBatch);

        spriteBatch.End();
    }
    if (gameState == GameStates.Haulall)
    {
        spriteBatch.Begin();

        spriteBatch.DrawString(timerFont, "Health:" + haulall.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for next upgrade = 70", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        haulall.Draw(spriteBatch);

        spriteBatch.End();
    }
    if (gameState == GameStates.Shupak)
    {
        spriteBatch.Begin();

        spriteBatch.DrawString(timerFont, "Health:" + shupak.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for next upgrade = 120", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        shupak.Draw(spriteBatch);

        spriteBatch.End();
    }
    if (gameState == GameStates.Tandem)
    {
        spriteBatch.Begin();

        spriteBatch.DrawString(timerFont, "Health:" + tandem.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for next upgrade = 200", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385),Color.Black);

        tandem.Draw(spriteBatch);

        spriteBatch.End();
    }
    if (gameState == GameStates.Bin)
    {
        spriteBatch.Begin();

        spriteBatch.DrawString(timerFont, "Health:" + bin.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for end of day = 350", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        bin.Draw(spriteBatch);

        spriteBatch.End();
    }
    // The Infinate state reads its health and sprite from rearloader.
    if (gameState == GameStates.Infinate)
    {
        spriteBatch.Begin();

        spriteBatch.DrawString(timerFont, "Health:" + rearloader.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
        spriteBatch.DrawString(font, "Bags needed for end of day = 350", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

        rearloader.Draw(spriteBatch);

        spriteBatch.End();
    }
     // EnergyDrink reads health from the same bin object as the Bin state and draws the same bin
     // sprite.
     if (gameState == GameStates.EnergyDrink)
     {
         spriteBatch.Begin();

         spriteBatch.DrawString(timerFont, "Health:" + bin.Health, new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y), Color.White);
         spriteBatch.DrawString(font, "Bags needed for end of day = 350", new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X + 200, GraphicsDevice.Viewport.TitleSafeArea.Y + 385), Color.Black);

         bin.Draw(spriteBatch);

         spriteBatch.End();
     }
}

    }
}
