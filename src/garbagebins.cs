/*
 * Scrolls an animated garbage bin left at 10.8 units per Update call, keeping its animation in
 * step, and clears Active when it leaves the left edge or its health reaches zero. It starts with
 * 10 health, no damage and a Value of 5, and Initialize must run before the other members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class garbagebins
    {
        public Animation garbagebinAnimation;
        public Vector2 Position;
        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        /// <summary>
        /// Public, so callers can retune the speed after Initialize.
        /// </summary>
        public float garbagebinMoveSpeed;

        public int Width
        {
            get { return garbagebinAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return garbagebinAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            garbagebinAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            garbagebinMoveSpeed = 10.8f;
            Value = 5;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= garbagebinMoveSpeed;
            garbagebinAnimation.Position = Position;
            garbagebinAnimation.Update(gameTime);

            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            garbagebinAnimation.Draw(spriteBatch);
        }

    }
}
