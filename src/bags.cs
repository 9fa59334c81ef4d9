/*
 * Moves an animated bag left by 0.675 units per Update call, keeps its animation at the new
 * position, and clears Active once it is off the left edge or its health reaches zero. Initialize
 * must run first, since Update, Draw and the size properties all read the animation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class bags
    {
        public Animation BagAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        public float bagMoveSpeed;

        public int Width
        {
            get { return BagAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return BagAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            BagAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            bagMoveSpeed = 0.675f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= bagMoveSpeed;
            BagAnimation.Position = Position;
            BagAnimation.Update(gameTime);

            // Off the left edge means fully off: with a 50-wide frame, X must fall below -50.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            BagAnimation.Draw(spriteBatch);
        }

    }
}
