/*
 * Sets up the game object for a side-scrolling game: the player, six truck objects, lists of
 * spawned street objects with their textures and spawn timers, lists of effect animations, and the
 * screens, sounds, fonts and music. The constructor turns on full screen and sets the content
 * folder. Initialize calls Reset, which creates empty lists, sets spawn intervals and move speeds,
 * and builds fresh player and truck objects. The base Initialize then leads to LoadContent, which
 * loads every asset, starts looping music and calls Reset2 to give the player and trucks
 * animations, start positions and starting values. UnloadContent releases the assets through the
 * same content manager.
 */
using System;
using System.Collections.Generic;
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
    /// This is the main type for your game
    /// </summary>
    public partial class Garbage : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor, so it exists before Initialize runs and the graphics device
        /// is created with the settings made there.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Built in LoadContent, because it needs the GraphicsDevice, which is not ready in the
        /// constructor.
        /// </summary>
        SpriteBatch spriteBatch;
        float timer = 0.0f;
        float timer2 = 0.0f;
        
        /// <summary>
        /// Starts at 60 here, but Reset2 sets it to 45 during LoadContent, so 45 is the value in
        /// effect once content has loaded. Reset2 also sets energydrinktime back to 10 on every
        /// call.
        /// </summary>
        int timecounter = 60;
        int energydrinktime = 10;
        // Set when Infinate pauses into Paused6 and cleared when Bin does, so that A on Paused6
        // resumes the mode that paused.
        bool infinatePaused = false;
        /// <summary>
        /// Zeroed twice on start-up, once by Reset and once by Reset2, so either call alone still
        /// clears it.
        /// </summary>
        int score = 0;

        /// <summary>
        /// Reset constructs these seven objects, and Reset2 gives each one its animation and start
        /// position, so Reset has to run before Reset2.
        /// </summary>
        Player player;
        Pickuptruck pickuptruck;
        Haulall haulall;
        Shupak shupak;
        tandem tandem;
        bin bin;
        rearloader rearloader;

        /// <summary>
        /// Rebuilt by every call to Reset2 from the current viewport, with five street images.
        /// </summary>
        HorizontallyScrollingBackground mScrollingBackground;

        // This represents the state of input on keyboard and the gamepad
        KeyboardState currentKeyboardState;
        KeyboardState previousKeyboardState;

        GamePadState currentGamePadState;
        GamePadState previousGamePadState;

        /// <summary>
        /// Reset sets these: player 2, pickup truck 4, haulall and rear loader 6, shupak 10, tandem
        /// and bin 14.
        /// </summary>
        float playerMoveSpeed;
        float pickuptruckMoveSpeed;
        float haulallMoveSpeed;
        float shupakMoveSpeed;
        float tandemMoveSpeed;
        float binMoveSpeed;
        float rearloaderMoveSpeed;

        // bag
        Texture2D bagTexture;
        /// <summary>
        /// Each spawned kind pairs a texture loaded once in LoadContent with a list that Reset
        /// replaces with a new empty list. A reset therefore drops every object in play but keeps
        /// the textures.
        /// </summary>
        List<bags> bags;

        //energy drink
        Texture2D energydrinkTexture;
        List<energydrinks> energydrinks;

        // blue bag
        Texture2D bluebagTexture;
        List<bluebags> bluebags;

        // garbage bin
        Texture2D garbagebinTexture;
        List<garbagebins> garbagebins;

        // recycling bin
        Texture2D recyclebinTexture;
        List<recyclebins> recyclebins;

        // garbage can
        Texture2D canTexture;
        List<cans> cans;

        //   motorbike
        Texture2D biketexture;
        List<bikes> bikes;

        //   bike accident
        Texture2D bikeaccidentTexture;
        /// <summary>
        /// Effect animations are held the same way, and Reset empties these lists as well.
        /// </summary>
        List<Animation> bikeaccidents;

        //projectile
        Texture2D projectileTexture;
        List<Projectile> projectiles;
        /// <summary>
        /// Reset sets fireTime to 0.45 seconds, which is 450 milliseconds. It does not touch
        /// previousFireTime.
        /// </summary>
        TimeSpan fireTime;
        TimeSpan previousFireTime;

        // car
        Texture2D carTexture;
        List<cars> cars;

        Texture2D barricadeTexture;
        List<barricades> barricades;

        // lamp
        Texture2D lampTexture;
        List<lamps> lamps;

        Texture2D vantexture;
        List<vans> vans;

        Texture2D crowtexture;
        List<crows> crows;

        Texture2D hydranttexture;
        List<hydrants> hydrants;

        Texture2D beetexture;
        List<bees> bees;

        Texture2D hobotexture;
        List<hobos> hobos;

        Texture2D lateputoutTexture;
        List<lateputout> lateputouts;

        /// <summary>
        /// Each spawned kind has an interval and a last-spawn time. Reset sets every last-spawn
        /// time to zero. The intervals run from 3 seconds for bags up to 32 seconds for crows.
        /// </summary>
        TimeSpan bagSpawnTime;
        TimeSpan previousbagSpawnTime;

        TimeSpan energydrinkSpawnTime;
        TimeSpan previousenergydrinkSpawnTime;

        TimeSpan bluebagSpawnTime;
        TimeSpan previousbluebagSpawnTime;

        TimeSpan garbagebinSpawnTime;
        TimeSpan previousgarbagebinSpawnTime;

        TimeSpan recyclebinSpawnTime;
        TimeSpan previousrecyclebinSpawnTime;

        TimeSpan canSpawnTime;
        TimeSpan previouscanSpawnTime;

        TimeSpan bikeSpawnTime;
        TimeSpan previousbikeSpawnTime;

        TimeSpan carSpawnTime;
        TimeSpan previouscarSpawnTime;

        TimeSpan barricadeSpawnTime;
        TimeSpan previousbarricadeSpawnTime;

        TimeSpan lateputoutSpawnTime;
        TimeSpan previouslateputoutSpawnTime;

        TimeSpan crowSpawnTime;
        TimeSpan previouscrowSpawnTime;

        TimeSpan beeSpawnTime;
        TimeSpan previousbeeSpawnTime;

        TimeSpan hoboSpawnTime;
        TimeSpan previoushoboSpawnTime;

        TimeSpan lampSpawnTime;
        TimeSpan previouslampSpawnTime;

        TimeSpan hydrantSpawnTime;
        TimeSpan previoushydrantSpawnTime;

        TimeSpan vanSpawnTime;
        TimeSpan previousvanSpawnTime;

        /// <summary>
        /// Sixteen separate generators, one per spawner. Reset replaces all sixteen with new
        /// instances, so these field initializers only matter until the first Reset.
        /// </summary>
        Random random = new Random();
        Random random1 = new Random();
        Random random2 = new Random();
        Random random3 = new Random();
        Random random4 = new Random();
        Random random5 = new Random();
        Random random6 = new Random();
        Random random7 = new Random();
        Random random8 = new Random();
        Random random9 = new Random();
        Random random10 = new Random();
        Random random11 = new Random();
        Random random12 = new Random();
        Random random13 = new Random();
        Random random14 = new Random();
        Random random15 = new Random();

        Texture2D collectionTexture;
        List<Animation> collection;

        Texture2D cancollectionTexture;
        List<Animation> cancollection;

        Texture2D wrongcollectionTexture;
        List<Animation> wrongcollection;

        Texture2D woodbreakTexture;
        List<Animation> woodbreaking;

        Texture2D explosionTexture;
        List<Animation> explosions;

        Texture2D hobohitTexture;
        List<Animation> hobohits;

        Texture2D casualtyTexture;
        List<Animation> casualties;

        Texture2D upgradingTexture;
        List<Animation> upgradings;

        Texture2D birddeathTexture;
        List<Animation> birddeaths;

        Texture2D vanaccidentTexture;
        List<Animation> vanaccidents;

         Texture2D lampbreakTexture;
        List<Animation> lampbreaks;

        Texture2D hydranthitTexture;
        List<Animation> hydranthits;

        /// <summary>
        /// Full-screen images, all loaded in LoadContent.
        /// </summary>
        Texture2D titleScreen;
        Texture2D gameoverScreen;
        Texture2D instructionsScreen;
        Texture2D deadScreen;
        Texture2D creditsScreen;
        Texture2D victoryScreen;
        Texture2D pauseScreen;
        Texture2D buyScreen;

        Texture2D genyScreen;
        Texture2D playScreen;

        /// <summary>
        /// Each effect is loaded once in LoadContent from the asset name given there.
        /// </summary>
        SoundEffect hydranthitSound;
        SoundEffect applauseSound;

        SoundEffect canopenSound;
        SoundEffect collectionSound;

        SoundEffect playerdeadSound;
        SoundEffect barricadeSound;

        SoundEffect glassSound;
        SoundEffect wrongcollectionSound;

        SoundEffect caraccidentSound;
        SoundEffect casualtySound;
        SoundEffect crowSound;
        SoundEffect upgradesound;

        SoundEffect shotsound;
        SoundEffect explosionsound;

        SoundEffect beesound;

        /// <summary>
        /// The game begins in the Geny state, not the title state.
        /// </summary>
        GameStates gameState = GameStates.Geny;

        Song gameplayMusic;
        SpriteFont font;
        SpriteFont extraFont1;
        SpriteFont extraFont2;


        public Garbage()
        {
            // The manager is made in the constructor so that the device settings below are in
            // place before the device is created.
            graphics = new GraphicsDeviceManager(this);

            // Set before the device exists, so the setting takes effect when the device is created
            // and no ApplyChanges call is needed.
            graphics.IsFullScreen = true;
            // Every asset name passed to Content.Load in this class is resolved under this folder.
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load content.
        /// </summary>
        protected override void Initialize() // simple initialize lines to make code more understandable
        {
            // Reset must come before base.Initialize. The base call triggers LoadContent, whose
            // Reset2 calls Initialize on the player and trucks, and those calls would hit null if
            // the objects were not built first.
            Reset();
            base.Initialize();
        }

        /// <summary>
        /// Restores the non-graphical starting state: empty object and effect lists, spawn
        /// intervals with zeroed last-spawn times, new Random instances, new player and truck
        /// objects, move speeds and a zero score. It loads no content, so it can run before the
        /// graphics device is ready. Reset2 completes the objects it creates.
        /// </summary>
        private void Reset()
        {
            projectiles = new List<Projectile>();
            fireTime = TimeSpan.FromSeconds(.45f);

            collection = new List<Animation>();
            wrongcollection = new List<Animation>();
            cancollection = new List<Animation>();
            hobohits = new List<Animation>();

            explosions = new List<Animation>();
            casualties = new List<Animation>();
            bikeaccidents = new List<Animation>();
            upgradings = new List<Animation>();
            birddeaths = new List<Animation>();
            lampbreaks = new List<Animation>();
            vanaccidents = new List<Animation>();
            woodbreaking = new List<Animation>();
            hydranthits = new List<Animation>();
             //Set player's score to zero
            score = 0;

            lateputouts = new List<lateputout>();

            // Late put-outs appear at the slowest rate set here apart from crows, every 30
            // seconds.
            previouslateputoutSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            lateputoutSpawnTime = TimeSpan.FromSeconds(30.0f);

            // Each spawner's generator is recreated next to its own list and timers, so the
            // pairing is easy to see when adding a new kind.
            random2 = new Random();



         //   Initialize bag
            this.bags = new List<bags>();

            previousbagSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            bagSpawnTime = TimeSpan.FromSeconds(3.0f);

            random = new Random();

            //----------- blue bag
            this.bluebags = new List<bluebags>();

            previousbluebagSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            bluebagSpawnTime = TimeSpan.FromSeconds(5.0f);

            random6 = new Random();

            //------------ garbage bin
            this.garbagebins = new List<garbagebins>();

            previousgarbagebinSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            garbagebinSpawnTime = TimeSpan.FromSeconds(5.0f);

            random12 = new Random();

            //------------ recycling bin
            this.recyclebins = new List<recyclebins>();

            previousrecyclebinSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            recyclebinSpawnTime = TimeSpan.FromSeconds(7.0f);

            random13 = new Random();

            //----------- garbage can
            this.cans = new List<cans>();

            previouscanSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            canSpawnTime = TimeSpan.FromSeconds(8.0f);

            random8 = new Random();

            this.energydrinks = new List<energydrinks>();

            previousenergydrinkSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            energydrinkSpawnTime = TimeSpan.FromSeconds(20.0f);

            random15 = new Random();


            //------ car
            this.cars = new List<cars>();

            previouscarSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            carSpawnTime = TimeSpan.FromSeconds(5.0f);

            random1 = new Random();


           
            //--------- motorbike
            this.bikes = new List<bikes>();

            previousbikeSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            bikeSpawnTime = TimeSpan.FromSeconds(15.0f);

            random10 = new Random();





            // ---- barricade
            this.barricades = new List<barricades>();

            previousbarricadeSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            barricadeSpawnTime = TimeSpan.FromSeconds(15.0f);

            random7 = new Random();

            this.vans = new List<vans>();

            previousvanSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            vanSpawnTime = TimeSpan.FromSeconds(12.0f);

            random3 = new Random();

            this.crows = new List<crows>();

            previouscrowSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            crowSpawnTime = TimeSpan.FromSeconds(32.0f);
            random4 = new Random();

            this.bees = new List<bees>();

            previousbeeSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            beeSpawnTime = TimeSpan.FromSeconds(15.0f);

            random11 = new Random();


            this.hobos = new List<hobos>();

            previoushoboSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            hoboSpawnTime = TimeSpan.FromSeconds(10.0f);

            random9 = new Random();
            
            //------------- lamp post
            this.lamps = new List<lamps>();

            previouslampSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            lampSpawnTime = TimeSpan.FromSeconds(12.0f);

            random5 = new Random();

            //----- fire hydrant
            this.hydrants = new List<hydrants>();

            previoushydrantSpawnTime = TimeSpan.Zero;

            // Used to determine how fast enemy respawns
            hydrantSpawnTime = TimeSpan.FromSeconds(8.0f);

            random14 = new Random();


            // These new instances replace any earlier ones, so player health and truck state start
            // over. They get no animation or position until Reset2 runs.
            player = new Player();
            pickuptruck = new Pickuptruck();
            haulall = new Haulall();
            shupak = new Shupak();
            rearloader = new rearloader();
            tandem = new tandem();
            bin = new bin();

            // The spread here is 2 for the player up to 14 for the tandem and bin trucks, seven
            // times the player's speed.
            playerMoveSpeed = 2.0f;
            pickuptruckMoveSpeed = 4.0f;
            haulallMoveSpeed = 6.0f;
            shupakMoveSpeed = 10.0f;
            tandemMoveSpeed = 14.0f;
            binMoveSpeed = 14.0f;
            rearloaderMoveSpeed = 6.0f;
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Load textures
           
            bagTexture = Content.Load<Texture2D>("bag1");
            biketexture = Content.Load<Texture2D>("motorbike");
            bluebagTexture = Content.Load<Texture2D>("bluebag");
            barricadeTexture = Content.Load<Texture2D>("barricade");
            canTexture = Content.Load<Texture2D>("trashcan");
            cancollectionTexture = Content.Load<Texture2D>("canpickup");


            carTexture = Content.Load<Texture2D>("caranimation");

            collectionTexture = Content.Load<Texture2D>("pickup");

            explosionTexture = Content.Load<Texture2D>("caraccident");

            garbagebinTexture = Content.Load<Texture2D>("garbagebin2");

            recyclebinTexture = Content.Load<Texture2D>("bluebin");

            lateputoutTexture = Content.Load<Texture2D>("garbagelate");

            casualtyTexture = Content.Load<Texture2D>("casualty");

            upgradingTexture = Content.Load<Texture2D>("starupgrade");

            energydrinkTexture = Content.Load<Texture2D>("energydrinks");

            lampTexture = Content.Load<Texture2D>("lamp");

            crowtexture = Content.Load<Texture2D>("bird");
            vantexture = Content.Load<Texture2D>("minivan");
            hydranttexture = Content.Load<Texture2D>("hydrant1");
            hydranthitTexture = Content.Load<Texture2D>("hydrantaccident");

            hobotexture = Content.Load<Texture2D>("hoboshoot");
            lampbreakTexture = Content.Load<Texture2D>("lampbreak");

            vanaccidentTexture = Content.Load<Texture2D>("vanaccident");

            birddeathTexture = Content.Load<Texture2D>("crowhit");

            wrongcollectionTexture = Content.Load<Texture2D>("bluepickup");

            woodbreakTexture = Content.Load<Texture2D>("barricadedestroy");

            projectileTexture = Content.Load<Texture2D>("laser");
            hobohitTexture = Content.Load<Texture2D>("hobodead");

            bikeaccidentTexture = Content.Load<Texture2D>("bikeaccident");

            beetexture = Content.Load<Texture2D>("bees");


            gameplayMusic = Content.Load<Song>("mix");
            // Music starts during LoadContent, before any screen is drawn, and keeps looping
            // through every game state.
            PlayMusic(gameplayMusic);

            titleScreen = Content.Load<Texture2D>("titlescreen");
            gameoverScreen = Content.Load<Texture2D>("gameover");
            deadScreen = Content.Load<Texture2D>("deadscreen");
            instructionsScreen = Content.Load<Texture2D>("instructions2");
            victoryScreen = Content.Load<Texture2D>("victoryscreen");
            creditsScreen = Content.Load<Texture2D>("credits");

            genyScreen = Content.Load<Texture2D>("Obririoscreen");
            pauseScreen = Content.Load<Texture2D>("pausescreen");

            buyScreen = Content.Load<Texture2D>("buyscreen");

            playScreen = Content.Load<Texture2D>("selectscreen");


            font = Content.Load<SpriteFont>("cool");
            timerFont = Content.Load<SpriteFont>("timer");
            titleFont = Content.Load<SpriteFont>("Title");

            caraccidentSound = Content.Load<SoundEffect>("carcrash");
            applauseSound = Content.Load<SoundEffect>("Applause");
            hydranthitSound = Content.Load<SoundEffect>("waterspill");
            collectionSound = Content.Load<SoundEffect>("UIerror1");
            wrongcollectionSound = Content.Load<SoundEffect>("Bad");
            barricadeSound = Content.Load<SoundEffect>("barricadebreak");
            playerdeadSound = Content.Load<SoundEffect>("deadsound");
            canopenSound = Content.Load<SoundEffect>("canopening");
            glassSound = Content.Load<SoundEffect>("brokenglass");
            shotsound = Content.Load<SoundEffect>("gun_mono");
            casualtySound = Content.Load<SoundEffect>("Body_Hit_17");
            crowSound = Content.Load<SoundEffect>("Crow 2");
            beesound = Content.Load<SoundEffect>("beesound");
            upgradesound = Content.Load<SoundEffect>("MinigunWindup_7_21c");
            explosionsound = Content.Load<SoundEffect>("Explo4");

            // Called last in LoadContent because it loads more textures and reads the viewport,
            // both of which need the graphics device.
            Reset2();

        
        }

        /// <summary>
        /// Gives the player and each truck an animation loaded from its own texture asset and a
        /// start position, then sets health, score and both timers, and rebuilds the scrolling
        /// background. It relies on Reset having created the objects. Because it also calls
        /// Content.Load, it must run after the content manager and device are available.
        /// </summary>
        private void Reset2()
        {

            Animation playerAnimation = new Animation();
            Texture2D truckTexture = Content.Load<Texture2D>("player");
            // The player texture is loaded here rather than with the other textures in
            // LoadContent, so every call to Reset2 loads it again through the content manager.
            playerAnimation.Initialize(truckTexture, Vector2.Zero, 33, 81, 6, 80, Color.White, 1f, true);

            // The start point is the left edge of the title-safe area, halfway down. For a
            // 1280×720 safe area at the origin, this gives (0, 360). Height / 2 is integer
            // division, so a height of 719 gives 359.
            Vector2 playerPosition = new Vector2(
            GraphicsDevice.Viewport.TitleSafeArea.X,
            GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2
            );

            player.Initialize(playerAnimation, playerPosition);

            Animation pickuptruckAnimation = new Animation();
            Texture2D pickuptruckTexture = Content.Load<Texture2D>("pickuptruck1");
            pickuptruckAnimation.Initialize(pickuptruckTexture, Vector2.Zero, 113, 42, 3, 30, Color.White, 1f, true);

            // Vector2 is a struct, so this copies the player's position as it stands after
            // player.Initialize, and later player movement does not move it.
            Vector2 pickuptruckPosition = player.Position;

            pickuptruck.Initialize(pickuptruckAnimation, pickuptruckPosition);


            Animation haulallAnimation = new Animation();
            Texture2D haulallTexture = Content.Load<Texture2D>("haulall");
            haulallAnimation.Initialize(haulallTexture, Vector2.Zero, 119, 62, 3, 30, Color.White, 1f, true);

            // Same left-edge, mid-height point as the player, so all the vehicles start stacked at
            // one spot.
            Vector2 haulallPosition = new Vector2(
           GraphicsDevice.Viewport.TitleSafeArea.X,
           GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2
           );

            haulall.Initialize(haulallAnimation, haulallPosition);

            Animation shupakAnimation = new Animation();
            Texture2D shupakTexture = Content.Load<Texture2D>("tinyanim");
            shupakAnimation.Initialize(shupakTexture, Vector2.Zero, 115, 70, 8, 30, Color.White, 1f, true);
            
            Vector2 shupakPosition = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2);
            shupak.Initialize(shupakAnimation, shupakPosition);

            Animation tandemAnimation = new Animation();
            Texture2D tandemTexture = Content.Load<Texture2D>("tandemtruck");
            tandemAnimation.Initialize(tandemTexture, Vector2.Zero, 222, 99, 4, 30, Color.White, 1f, true);

            Vector2 tandemPosition = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2);
            tandem.Initialize(tandemAnimation, tandemPosition);

            Animation binAnimation = new Animation();
            Texture2D binTexture = Content.Load<Texture2D>("bintruck");
            binAnimation.Initialize(binTexture, Vector2.Zero, 225, 97, 3, 30, Color.White, 1f, true);

            Vector2 binPosition = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2);
            bin.Initialize(binAnimation, binPosition);

            Animation rearloaderAnimation = new Animation();
            Texture2D rearloaderTexture = Content.Load<Texture2D>("newtruck");
            rearloaderAnimation.Initialize(rearloaderTexture, Vector2.Zero, 137,57, 2, 30, Color.White, 1f, true);

            Vector2 rearloaderPosition = new Vector2(GraphicsDevice.Viewport.TitleSafeArea.X, GraphicsDevice.Viewport.TitleSafeArea.Y + GraphicsDevice.Viewport.TitleSafeArea.Height / 2);
            rearloader.Initialize(rearloaderAnimation, rearloaderPosition);


            // Starting values for a run: 20 health, zero score, a counter of 45 and an
            // energy-drink time of 10.
            player.Health = 20;
            score = 0;
            timecounter = 45;
            energydrinktime= 10;
            // All five images are added first, and LoadContent runs once after them, so each name
            // is loaded. A background added after this call would be left out of that load.
            mScrollingBackground = new HorizontallyScrollingBackground(GraphicsDevice.Viewport);
            mScrollingBackground.AddBackground("street");
            mScrollingBackground.AddBackground("street2");
            mScrollingBackground.AddBackground("street3");
            mScrollingBackground.AddBackground("street4");
            mScrollingBackground.AddBackground("street5");

            mScrollingBackground.LoadContent(Content);
        }

        /// <summary>
        /// Plays the song and sets the media player to repeat it.
        /// </summary>
        private void PlayMusic(Song song)
        {
            // Any exception from the media player is swallowed, so the game carries on without
            // music instead of stopping.
            try
            {
                // Play the music
                MediaPlayer.Play(song);

                // Loop the currently playing song
                MediaPlayer.IsRepeating = true;
            }
            catch { }
        }


        
        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
            // Releases every asset loaded through this content manager, which covers the textures,
            // sounds, fonts and song loaded above and in Reset2.
            Content.Unload();
        }

        
}
}
