/*
 * An energy drink pickup that drifts left a fixed step per Update, keeps its animation drawn where
 * it now is, and marks itself inactive once it is wholly off the left edge or its health is zero
 * or less.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// An energy drink moves left at 5.4 per update, deals no damage and is worth 1.
    /// </summary>
    class energydrinks
    {
        public Animation energydrinkAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        /// <summary>
        /// At 5.4 per call, the same step as a van, the drink covers 540 pixels in 100 updates.
        /// </summary>
        float energydrinkMoveSpeed;

        public int Width
        {
            get { return energydrinkAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return energydrinkAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            energydrinkAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            energydrinkMoveSpeed = 5.4f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= energydrinkMoveSpeed;
            // Set after the move, so this call's frame is drawn at the new place rather than one
            // step behind.
            energydrinkAnimation.Position = Position;
            energydrinkAnimation.Update(gameTime);

            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            energydrinkAnimation.Draw(spriteBatch);
        }

    }
}
