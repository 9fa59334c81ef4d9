using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A garbage can drifts left at 2.7 per update, deals no damage and is worth 1, so a can never
    /// steps the score past an upgrade threshold.
    /// </summary>
    class cans
    {
        public Animation canAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        float canMoveSpeed;

        public int Width
        {
            get { return canAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return canAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            canAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            canMoveSpeed = 2.7f;
            Value = 1;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= canMoveSpeed;
            canAnimation.Position = Position;
            canAnimation.Update(gameTime);

            // Inactive once fully past the left edge or when health is zero or below.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            canAnimation.Draw(spriteBatch);
        }

    }
}
