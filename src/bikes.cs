/*
 * A motorbike hazard moved a fixed amount left on each Update, with its animation kept at its own
 * position, until it has gone fully past the left edge or its health is spent, when it marks
 * itself inactive.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A motorbike moves left at 8.1 per update and deals 10 damage.
    /// </summary>
    class bikes
    {
        public Animation bikeAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;

        /// <summary>
        /// Subtracted from Position.X once per Update call, so ten calls carry the bike 81 pixels
        /// left.
        /// </summary>
        float bikeMoveSpeed;

        public int Width
        {
            get { return bikeAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return bikeAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            bikeAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 10;
            bikeMoveSpeed = 8.1f;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= bikeMoveSpeed;
            bikeAnimation.Position = Position;
            bikeAnimation.Update(gameTime);

            // Width is the unscaled frame width, so with a 40-pixel frame the bike goes inactive
            // once X falls below -40.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            bikeAnimation.Draw(spriteBatch);
        }

    }
}
