/*
 * Moves an animated bee left at 10.8 units per Update call, moving its animation to match each
 * time, and clears Active once it is past the left edge or out of health. Initialize sets 10
 * health, 5 damage and a Value of 1, and must run before the other members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class bees
    {
        public Animation beeAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        float beeMoveSpeed;

        public int Width
        {
            get { return beeAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return beeAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            beeAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 5;
            beeMoveSpeed = 10.8f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= beeMoveSpeed;
            beeAnimation.Position = Position;
            beeAnimation.Update(gameTime);

            // At 10.8 per call, a bee starting at X = 800 passes X = 0 on its 75th call.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            beeAnimation.Draw(spriteBatch);
        }

    }
}
