/*
 * Moves an animated crow left at 2.7 units per Update call, places its animation at the new
 * position, and clears Active once it is fully past the left edge or its health is zero or less.
 * Initialize must run before the other members and sets 10 health, 5 damage and a Value of 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class crows
    {
        public Animation crowAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        public int Damage;
        public int Value;

        float crowMoveSpeed;

        public int Width
        {
            get { return crowAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return crowAnimation.FrameHeight; }
        }

        public void Initialize(Animation animation, Vector2 position)
        {
            crowAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 5;
            crowMoveSpeed = 2.7f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= crowMoveSpeed;
            crowAnimation.Position = Position;
            crowAnimation.Update(gameTime);

            // The <= test still deactivates the crow if Health goes negative.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            crowAnimation.Draw(spriteBatch);
        }

    }
}
