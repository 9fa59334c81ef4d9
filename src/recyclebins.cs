using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A recycle bin moves like a garbage bin, 10.8 per update, deals no damage and is worth -5: it
    /// is the wrong thing to collect, the garbage bin's value turned wrong as the blue bag is the bag's.
    /// </summary>
    class recyclebins
    {
        public Animation recyclebinAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        float recyclebinMoveSpeed;

        public int Width
        {
            get { return recyclebinAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return recyclebinAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            recyclebinAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 0;
            recyclebinMoveSpeed = 10.8f;
            Value = -5;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= recyclebinMoveSpeed;
            recyclebinAnimation.Position = Position;
            recyclebinAnimation.Update(gameTime);

            // Inactive once fully past the left edge or when health is zero or below.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            recyclebinAnimation.Draw(spriteBatch);
        }

    }
}
