/*
 * Holds one animated blue bag whose Update shifts it left, moves its animation to match and
 * deactivates it off screen or at zero health. Initialize must run first because every other
 * member reads the animation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A blue bag drifts left at 2.7 per update with no damage, and its Value of -1 takes a point
    /// off the score.
    /// </summary>
    class bluebags
    {
        public Animation BluebagAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        /// <summary>
        /// Public, so a caller may change the speed after Initialize, and Update reads it fresh on
        /// each call.
        /// </summary>
        public float bluebagMoveSpeed;

        public int Width
        {
            get { return BluebagAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return BluebagAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            BluebagAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            bluebagMoveSpeed = 2.7f;
            Value = -1;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= bluebagMoveSpeed;
            BluebagAnimation.Position = Position;
            BluebagAnimation.Update(gameTime);

            // Using -Width waits until the whole frame has left: a 40-wide frame stays active
            // until X is below -40.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            BluebagAnimation.Draw(spriteBatch);
        }

    }
}
