/*
 * Moves an animated sprite upward by 2 units per Update call, not leftward, and clears Active once
 * it has risen fully above the top edge or its health reaches zero. Initialize sets 10 health, 10
 * damage and a Value of 1, and must run before the other members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class lateputout
    {
        public Animation lateputoutAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        public int Damage;
        public int Value;

        float lateputoutMoveSpeed;

        public int Width
        {
            get { return lateputoutAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return lateputoutAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            lateputoutAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 10;
            lateputoutMoveSpeed = 2f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            Position.Y -= lateputoutMoveSpeed;
            lateputoutAnimation.Position = Position;
            lateputoutAnimation.Update(gameTime);

            // Height is used because travel is vertical: a 60-tall frame clears Active once Y is
            // below -60.
            if (Position.Y < -Height || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            lateputoutAnimation.Draw(spriteBatch);
        }

    }
}
