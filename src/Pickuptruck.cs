/*
 * Keeps a stationary animated sprite: Initialize makes it active with 140 health, Update copies
 * Position onto the animation before advancing it, and Draw renders it. Nothing here moves it or
 * clears Active.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class Pickuptruck
    {
        public Animation pickuptruckAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;

        /// <summary>
        /// Size is fixed at 113 by 42, whatever the animation's frame size is.
        /// </summary>
        public int Width
        {
            get { return 113; }
        }
        public int Height
        {
            get { return 42; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            pickuptruckAnimation = animation;
            Position = position;
            Active = true;
            Health = 140;
        }
        public void Update(GameTime gameTime)
        {
            pickuptruckAnimation.Position = Position;
            pickuptruckAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            pickuptruckAnimation.Draw(spriteBatch);
        }

    }
}
