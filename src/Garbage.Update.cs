/*
 * Advances the game one frame at a time as a state machine over gameState. Menu, pause and end
 * screens only watch buttons and choose the next state. Each gameplay state updates its own player
 * object, scrolls the background and runs a fixed list of per-object update routines. Input is
 * snapshotted into the current and previous keyboard and pad fields at the top, and most
 * transitions copy current into previous so that any later new-press test in the same frame sees
 * the button as already down. Gameplay states share timer and timecounter for a whole-second
 * countdown, and EnergyDrink runs a second countdown through timer2 and energydrinktime.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace G_MEN
{
    public partial class Garbage : Game
    {
        /// <summary>
        /// Runs once per frame and dispatches on gameState. Every branch polls input fresh with
        /// GetState rather than reading the cached current states, so the checks below act on
        /// whether a button is held, not on a new press. Only the title screen's B and the endless
        /// mode's pad Y also read the previous states, so that they act on a new press alone. A
        /// state change made here takes effect from the next frame; the rest of the current branch
        /// still runs to the end.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Save the previous state of the keyboard and game pad so we can determinesingle key presses
            previousGamePadState = currentGamePadState;
            // The copy must come before the reads below. If the order were reversed, both fields
            // would hold this frame's state and no new-press test against the previous states
            // could ever pass.
            previousKeyboardState = currentKeyboardState;

            // Read the current state of the keyboard and gamepad and store it
            currentKeyboardState = Keyboard.GetState();
            // The pad snapshot is taken from whichever pad is bound to logical gamer One. After
            // Geny binds a pad, current and previous both describe that pad from the following
            // frame on. The keyboard is read as one global state whichever pad is bound.
            currentGamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));

            //Switch the game state
            switch (gameState)
            {
                // The Title Screen is the initial game state	
                case GameStates.TitleScreen:
                    // These checks are separate ifs, not an else chain. If several buttons are
                    // held in the same frame, each matching block runs in turn and the last
                    // assignment wins. Credits is checked after Instructions, which is checked
                    // after PlayScreen, and Exit is checked after all of them.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Start == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Space) == true)
                    {
                        // Start or Space opens the select screen, PlayScreen, where the mode is
                        // chosen. Nothing is reset on this path, so it relies on Reset and Reset2
                        // having been called when the previous run ended.
                        gameState = GameStates.PlayScreen;
                        // This copy has no effect across frames, since the top of the next Update
                        // overwrites previous again. Within this frame it sets previous B equal to
                        // the B in this frame's snapshot. A B held together with Start or Space
                        // therefore fails the new-press test below for as long as both stay down.
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Y) == true)
                    {
                        // Y opens the instructions page. If Start or Space is held in the same
                        // frame, this later assignment replaces PlayScreen, and the copy below
                        // again makes the B test see B as already down.
                        gameState = GameStates.Instructions;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.X == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.X) == true)
                    {
                        // X opens the credits. Being tested last of the three transitions, it
                        // overrides Instructions and PlayScreen when held with them.
                        gameState = GameStates.Credits;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    // This if has no braces, so only the Exit call is conditional. B quits from
                    // the title screen even if a transition above was set earlier in the same
                    // frame. It must be a new press, up in the previous snapshot, so that a B held
                    // on from a pause screen leaves the player on the title screen.
                    if ((GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released) || (Keyboard.GetState().IsKeyDown(Keys.B) == true && previousKeyboardState.IsKeyUp(Keys.B) == true))

                        this.Exit();
                    break;
                // PlayScreen is the mode select reached from the title. A starts Playing and Y
                // starts Infinate. With both held, the Y block runs second, so Infinate wins.
                case GameStates.PlayScreen:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Playing;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Y) == true)
                    {
                        gameState = GameStates.Infinate;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    // Unlike the title screen, B here quits on a held button, with no test against
                    // the previous states. Only the Exit call sits under this if, since it has no
                    // braces.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)

                        this.Exit();
                    break;

                // Geny binds a controller to logical gamer One. The pad indices 0 to 3 are scanned
                // in order, and the first pad whose A is held gets the binding.
                case GameStates.Geny:
                    {
                        // PlayerIndex has four values, One to Four, numbered 0 to 3, so the cast
                        // reaches every pad. Scanning in order means that with A held on pads 1
                        // and 3, pad 1 is bound.
                        for (int i = 0; i < 4; i++)
                        {
                            // The keyboard test does not depend on i, so A on the keyboard binds
                            // PlayerIndex.One, the first index scanned.
                            if (GamePad.GetState((PlayerIndex)i).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                            {
                                // This is the only place in this method that changes which pad
                                // GetPlayerIndex returns. The current pad snapshot for this frame
                                // was already read from the old binding, so the new pad is first
                                // read at the top of the next frame.
                                LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, (PlayerIndex)i);
                                gameState = GameStates.TitleScreen;

                                previousGamePadState = currentGamePadState;
                                previousKeyboardState = currentKeyboardState;
                                // This break leaves the for loop only, so pads later in the scan
                                // are not tested and cannot replace the binding. The break after
                                // the braces then leaves the switch.
                                break;
                            }
                        }
                    }

                    break;


                case GameStates.Instructions:
                    // The title screen does not test A, so an A still held when the title appears
                    // triggers nothing there. Nothing is reset on this path.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.TitleScreen;

                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;


                case GameStates.Victory:
                    // No branch in this method switches to Victory. Once there, A clears the run
                    // with Reset followed by Reset2 and returns to the title. Every path in this
                    // method that calls both calls Reset first.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();

                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;


                case GameStates.Credits:
                    // Credits behaves like Instructions: A returns to the title with no reset.
                    // Only the input snapshots are copied, so nothing else in the run changes.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;



                // The game is playing
                case GameStates.Playing:
                    // Update the player
                    player.Update(gameTime);
                    // The pause test reads a held button, not a new press. It cannot bounce
                    // straight back, because Paused resumes on A, not on Y or P. The rest of this
                    // branch still runs, so the world takes one more step before the pause screen
                    // takes over.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    // The scroll speed argument doubles from mode to mode: 40 here, 80 in Pickup,
                    // 160 in Haulall, 320 in Shupak, 640 in Tandem, Bin and Infinate, and 1280 in
                    // EnergyDrink.
                    mScrollingBackground.Update(gameTime, 40, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);

                    UpdatePlayer(gameTime);
                    // base.Update runs the game's registered components. Only gameplay branches
                    // call it, so those components stand still on the menu, pause and end screens.
                    base.Update(gameTime);

                    // This mode runs each object routine once. Later modes call some routines
                    // several times in a row with the same gameTime, so each extra call is one
                    // more full pass of that routine in the frame, not a longer time step.
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    Updatecars(gameTime);
                    UpdateCollision();
                    UpdateExplosions(gameTime);
                    UpdateUpgrading(gameTime);
                    // timer gathers elapsed seconds, and (int)timer stays 0 until timer reaches 1.
                    // timecounter therefore falls by one on the frame the total crosses a second,
                    // after which timer restarts at 0 and the fraction past 1 is dropped. At 60
                    // frames a second, about 60 frames of 1/60 s add up to 1.0 and take 1 off. A
                    // single 2.5 s frame would make (int)timer 2 and take 2 off at once.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;

                    break;
                case GameStates.Pickup:

                    // player.Active is cleared on every frame of this mode, and player.Update is
                    // not called. The pickup truck replaces the player as the object that drives.
                    player.Active = false;
                    pickuptruck.Update(gameTime);
                    // Each gameplay mode pauses into its own pause state so that A on that screen
                    // returns to the same mode. Pickup pauses into Paused2.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused2;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 80, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);



                    // Pickup adds barricades, wood breaks, cans, can collecting, casualties, late
                    // put-outs, vans, van accidents and lamp breaks to the routines that Playing
                    // runs.
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    UpdatePickuptruck(gameTime);

                    base.Update(gameTime);
                    UpdateUpgrading(gameTime);
                    // UpdateBags runs twice here. Across the modes its count per frame goes 1, 2,
                    // 4, 8, 16, 16, 32 and 16 for Playing, Pickup, Haulall, Shupak, Tandem, Bin,
                    // EnergyDrink and Infinate.
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);

                    UpdateCollecting(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    Updatecars(gameTime);
                    UpdateCollision();
                    UpdateExplosions(gameTime);
                    UpdateVans(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateLampbreaks(gameTime);
                    // This is the same whole-second countdown as in Playing. timer is shared and
                    // no pause branch touches it, so a fraction gathered before a pause carries on
                    // when play resumes.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;
                    break;

                case GameStates.Haulall:

                    // haulall is updated before the pause test, as each mode's player object is,
                    // so it moves on the frame the pause is requested.
                    haulall.Update(gameTime);

                    // Haulall pauses into Paused3, whose A resumes Haulall.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused3;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 160, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);

                    // Compared with Pickup, Haulall adds blue bags, wrong collecting, crows and
                    // bird deaths. It also doubles the calls to the can, barricade, car and van
                    // routines, and UpdateBags runs four times.
                    UpdateHaulall(gameTime);

                    base.Update(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    // Same shared countdown. timecounter keeps the value it had when the mode was
                    // entered, because no branch here sets it.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;
                    break;


                case GameStates.Shupak:

                    // shupak is updated first in the branch, and UpdateShupak follows the
                    // background scroll.
                    shupak.Update(gameTime);

                    // Shupak pauses into Paused4, whose A resumes Shupak.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused4;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 320, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);
                    UpdateShupak(gameTime);

                    base.Update(gameTime);
                    // Shupak doubles Haulall's counts for bags to 8, cans to 4, vans to 4, crows
                    // to 2, blue bags to 2 and barricades to 4. It is the first mode to call the
                    // bike, bike accident, hobo, hobo hit and projectile routines.
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatebikes(gameTime);
                    UpdateBikeaccidents(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobohit(gameTime);
                    // UpdateProjectiles is the only routine in these lists called without
                    // gameTime. It runs after UpdateHobos and UpdateHobohit in every mode that
                    // calls it.
                    UpdateProjectiles();
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    // Same whole-second countdown, driven by the shared timer.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;

                    break;

                case GameStates.Tandem:

                    // tandem is updated before the pause test and before UpdateTandem.
                    tandem.Update(gameTime);

                    // Tandem pauses into Paused5, whose A resumes Tandem.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused5;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 640, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);
                    UpdateTandem(gameTime);

                    base.Update(gameTime);
                    // Tandem doubles Shupak's counts: bags to 16, cans to 8, vans to 8, crows to
                    // 4, barricades to 8, blue bags to 4 and hobos to 2, with cars at 3. It is
                    // also the first mode to call UpdateBees and UpdateLamps, which stay in every
                    // later mode.
                    Updatebikes(gameTime);
                    UpdateBikeaccidents(gameTime);
                    UpdateCollision();

                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobohit(gameTime);
                    UpdateProjectiles();

                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateBees(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    UpdateLamps(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    // Same whole-second countdown, driven by the shared timer.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;
                    break;

                case GameStates.Bin:

                    // Bin keeps Tandem's routine counts exactly. It adds hydrants, hydrant hits,
                    // energy drinks and the garbage and recycle bin routines, which run only in
                    // Bin, EnergyDrink and Infinate.
                    bin.Update(gameTime);
                    // energydrinktime is refilled to 10 on each Bin frame, so it only falls while
                    // in EnergyDrink. Each new boost therefore starts from 10.
                    energydrinktime = 10;

                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused6;
                        // infinatePaused is cleared so that Paused6's A returns to Bin. A value
                        // left true by an earlier pause from Infinate would otherwise send A back
                        // to Infinate.
                        infinatePaused = false;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 640, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);

                    // UpdateBin follows the background scroll. The bin object itself was already
                    // updated at the top of the branch.
                    UpdateBin(gameTime);

                    base.Update(gameTime);

                    Updatebikes(gameTime);
                    // UpdateEnergydrinks runs only in Bin and Infinate, right after the bikes.
                    UpdateEnergydrinks(gameTime);
                    UpdateBikeaccidents(gameTime);
                    UpdateCollision();

                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    // UpdateHydrants and UpdateHydranthits run once each here. EnergyDrink runs
                    // UpdateHydrants twice.
                    UpdateHydrants(gameTime);
                    UpdateHydranthits(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobohit(gameTime);
                    UpdateProjectiles();

                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    // UpdateGarbagebins and UpdateRecyclebins run once each here and twice each in
                    // EnergyDrink.
                    UpdateGarbagebins(gameTime);
                    UpdateRecyclebins(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateBees(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    UpdateLamps(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    // Same whole-second countdown, driven by the shared timer.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;

                    break;

                case GameStates.EnergyDrink:

                    // EnergyDrink keeps the bin object and UpdateBin from Bin but does not reset
                    // energydrinktime, so the boost count can fall. UpdateEnergydrinks is not
                    // called in this state.
                    bin.Update(gameTime);

                    // Paused7 holds the boost. While it is shown this branch does not run, so
                    // neither timer2 nor energydrinktime moves.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        gameState = GameStates.Paused7;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    // The scroll argument doubles Bin's 640 to 1280.
                    mScrollingBackground.Update(gameTime, 1280, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);

                    UpdateBin(gameTime);

                    base.Update(gameTime);

                    Updatebikes(gameTime);
                    UpdateBikeaccidents(gameTime);
                    UpdateCollision();

                    // Bin's counts roughly double here: bags 32, cans 16, vans 16, crows 8,
                    // barricades 16 and blue bags 8. Hobos rise to 4, cars to 5, and hydrants,
                    // projectiles, bins, bees and lamps to 2.
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    UpdateHydrants(gameTime);
                    UpdateHydrants(gameTime);
                    UpdateHydranthits(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobohit(gameTime);
                    UpdateProjectiles();

                    UpdateProjectiles();

                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    UpdateGarbagebins(gameTime);
                    UpdateRecyclebins(gameTime);
                    UpdateGarbagebins(gameTime);
                    UpdateRecyclebins(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateBees(gameTime);
                    UpdateBees(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    UpdateLamps(gameTime);
                    UpdateLamps(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;
                    // timer2 works like timer. energydrinktime loses 1 on the frame timer2 reaches
                    // a whole second, and timer2 then restarts at 0. Starting from the 10 left by
                    // Bin or Infinate, about ten seconds of EnergyDrink frames bring it to 0.
                    timer2 += (float)gameTime.ElapsedGameTime.TotalSeconds;

                    energydrinktime -= (int)timer2;
                    if (timer2 >= 1f)
                        timer2 = 0f;

                    // The test comes after the decrement, so the state changes on the frame the
                    // count reaches 0. The less-or-equal also catches overshoot: at 1, a 2 s frame
                    // gives (int)timer2 of 2 and a count of -1. Bin then refills the count to 10
                    // on its next frame.
                    if (energydrinktime <= 0)
                    {
                        // This change does not copy the input states. Nothing later in this frame
                        // reads them, and the top of the next Update overwrites previous anyway.
                        gameState = GameStates.Bin;
                    }
                    break;

                case GameStates.Infinate:

                    // Infinate runs the same routines in the same order and counts as Bin.
                    // rearloader and UpdateRearLoader take the place of bin and UpdateBin.
                    rearloader.Update(gameTime);
                    // Set to 10 on every frame, as in Bin, so the switch to EnergyDrink that
                    // UpdateCollision makes on an energy drink starts with a full boost.
                    energydrinktime = 10;

                    // The pad's Y must be a new press, since Y on the select screen starts this
                    // mode and may still be held.
                    if ((GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.Y == ButtonState.Pressed && previousGamePadState.Buttons.Y == ButtonState.Released) || Keyboard.GetState().IsKeyDown(Keys.P) == true)
                    {
                        // The pause goes to Paused6, which is the same pause state Bin uses.
                        // infinatePaused makes A on Paused6 resume this mode, not Bin.
                        gameState = GameStates.Paused6;
                        infinatePaused = true;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }

                    mScrollingBackground.Update(gameTime, 640, HorizontallyScrollingBackground.HorizontalScrollDirection.Left);

                    // UpdateRearLoader follows the background scroll, matching where UpdateBin
                    // runs in Bin.
                    UpdateRearLoader(gameTime);

                    base.Update(gameTime);

                    Updatebikes(gameTime);
                    UpdateEnergydrinks(gameTime);
                    UpdateBikeaccidents(gameTime);
                    UpdateCollision();

                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateBags(gameTime);
                    UpdateCollecting(gameTime);
                    UpdateHydrants(gameTime);
                    UpdateHydranthits(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobos(gameTime);
                    UpdateHobohit(gameTime);
                    UpdateProjectiles();

                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCans(gameTime);
                    UpdateCancollecting(gameTime);
                    UpdateGarbagebins(gameTime);
                    UpdateRecyclebins(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    Updatecars(gameTime);
                    UpdateUpgrading(gameTime);
                    UpdateExplosions(gameTime);
                    UpdateCasualties(gameTime);
                    Updatelateputout(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateVans(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateCrows(gameTime);
                    UpdateBees(gameTime);
                    UpdateVanaccidents(gameTime);
                    UpdateBirddeath(gameTime);
                    UpdateLamps(gameTime);
                    UpdateLampbreaks(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateBarricades(gameTime);
                    UpdateWoodbreaks(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateBluebags(gameTime);
                    UpdateWrongcollecting(gameTime);
                    // Same whole-second countdown, driven by the shared timer.
                    timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
                    timecounter -= (int)timer;
                    if (timer >= 1f)
                        timer = 0f;
                    break;
                case GameStates.Buy:
                    // Buy returns to the title on either button, but only B calls Reset and
                    // Reset2. With both held, the B block runs second, so the reset happens. A
                    // leaves the run's state as it is.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                        Reset();
                        Reset2();

                    }
                    break;

                case GameStates.Paused:
                    // Each pause state resumes on A and abandons on B. With both held, the B block
                    // runs second, so the run is reset and sent to the title. Nothing else is
                    // updated while paused, so the world and both timers stand still.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Playing;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        // Reset and Reset2 run before the title shows. The title screen's Start or
                        // Space can then begin a new run without clearing anything itself.
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;
                case GameStates.Paused2:
                    // Paused2, Paused3, Paused4, Paused5 and Paused7 match Paused except for the
                    // mode A resumes: Pickup, Haulall, Shupak, Tandem and EnergyDrink.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Pickup;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;

                case GameStates.Paused3:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Haulall;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;
                case GameStates.Paused4:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Shupak;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;
                case GameStates.Paused5:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.Tandem;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;

                // Paused6 is shared by Bin and Infinate, and it resumes the one that paused.
                case GameStates.Paused6:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        // Both entries to Paused6 in this method set infinatePaused first, true
                        // from Infinate and false from Bin. The value read here therefore names
                        // the mode that paused.
                        gameState = infinatePaused ? GameStates.Infinate : GameStates.Bin;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;

                case GameStates.Paused7:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        // Resuming returns to EnergyDrink with energydrinktime and timer2 as they
                        // were, so the boost continues from where it stopped.
                        gameState = GameStates.EnergyDrink;
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.B == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();
                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;

                case GameStates.Gameover:
                    // No branch in this method switches to Gameover or Gameover2. From either one,
                    // A resets the run and returns to the title.
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();

                        previousGamePadState = currentGamePadState;
                        previousKeyboardState = currentKeyboardState;
                    }
                    break;

                case GameStates.Gameover2:
                    if (GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One)).Buttons.A == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A) == true)
                    {
                        // This exit does not copy the input states. Nothing later in this frame
                        // reads them, and the top of the next Update overwrites previous, so the
                        // next frame sees the same inputs as after the other exits.
                        gameState = GameStates.TitleScreen;
                        Reset();
                        Reset2();

                    }
                    break;

            }//switch
        }//update
    }
}
