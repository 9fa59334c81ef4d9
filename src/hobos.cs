/*
 * Moves an animated hobo left at 5.4 units per Update call, keeps its animation at the same spot,
 * and clears Active once it is past the left edge or out of health. Initialize sets 10 health, 5
 * damage and a Value of 1, and must come before the other members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class hobos
    {
        public Animation hoboAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        float hoboMoveSpeed;

        public int Width
        {
            get { return hoboAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return hoboAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            hoboAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 5;
            hoboMoveSpeed = 5.4f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            // Position moves first so the animation receives this call's new position.
            Position.X -= hoboMoveSpeed;
            hoboAnimation.Position = Position;
            hoboAnimation.Update(gameTime);

            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            hoboAnimation.Draw(spriteBatch);
        }

    }
}
