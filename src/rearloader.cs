/*
 * Keeps a stationary animated sprite with 200 health: Update only copies Position onto the
 * animation and advances it, and Draw renders it. Nothing here moves it or clears Active, and
 * Initialize must run first because every other member reads the animation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class rearloader
    {
        public Animation rearloaderAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;

        public int Width
        {
            get { return rearloaderAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return rearloaderAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            rearloaderAnimation = animation;
            Position = position;
            Active = true;
            Health = 200;
        }
        public void Update(GameTime gameTime)
        {

            rearloaderAnimation.Position = Position;
            rearloaderAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            rearloaderAnimation.Draw(spriteBatch);
        }
    }
}
