/*
 * A minivan hazard that moves left a fixed step per Update, draws its animation where it is, and
 * marks itself inactive once wholly off the left edge or when its health is zero or less.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A minivan moves left at 5.4 per update and deals 15 damage.
    /// </summary>
    class vans
    {
        public Animation vanAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;

        /// <summary>
        /// 5.4 per call, so 54 pixels over ten updates.
        /// </summary>
        float vanMoveSpeed;

        public int Width
        {
            get { return vanAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return vanAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            vanAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 15;
            vanMoveSpeed = 5.4f;
        }
        public void Update(GameTime gameTime)
        {
            // Fixed step per call, not scaled by elapsed time.
            Position.X -= vanMoveSpeed;
            vanAnimation.Position = Position;
            vanAnimation.Update(gameTime);

            // The Health test ends a van that is still on screen as soon as its health reaches
            // zero.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            vanAnimation.Draw(spriteBatch);
        }

    }
}
