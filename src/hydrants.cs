/*
 * Scrolls an animated hydrant left at 10.8 units per Update call, keeping its animation aligned,
 * and clears Active once it is fully off the left edge or its health is zero or less. It starts
 * with 10 health, 10 damage and a Value of zero, and Initialize must run first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class hydrants
    {
        public Animation hydrantAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        float hydrantMoveSpeed;

        public int Width
        {
            get { return hydrantAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return hydrantAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            hydrantAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 10;
            hydrantMoveSpeed = 10.8f;
            Value = 0;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= hydrantMoveSpeed;
            hydrantAnimation.Position = Position;
            hydrantAnimation.Update(gameTime);

            // With a 30-wide frame, the hydrant stays active until X falls below -30.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            hydrantAnimation.Draw(spriteBatch);
        }

    }
}
