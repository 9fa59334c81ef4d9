/*
 * A lamp post hazard shifted left by a fixed amount on each Update; its animation follows its
 * position, and it marks itself inactive after passing wholly off the left edge or when its health
 * drops to zero or below.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A lamp post passes with the street at 10.8 per update and deals 10 damage.
    /// </summary>
    class lamps
    {
        public Animation lampAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;

        /// <summary>
        /// 10.8 per call is twice a van's 5.4 and four times a can's 2.7.
        /// </summary>
        float lampMoveSpeed;

        public int Width
        {
            get { return lampAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return lampAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            lampAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 10;
            lampMoveSpeed = 10.8f;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= lampMoveSpeed;
            lampAnimation.Position = Position;
            lampAnimation.Update(gameTime);

            // Checked after the move, so the update that takes X below -Width is the one that ends
            // the lamp.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            lampAnimation.Draw(spriteBatch);
        }

    }
}
