/*
 * Scrolls an animated barricade left at 1.35 units per Update call, keeping its animation at the
 * same position, and clears Active when it leaves the left edge or its health drops to zero. It
 * starts with 10 health, 20 damage and a Value of zero, and Initialize must run before the other
 * members, which read the animation.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class barricades
    {
        public Animation barricadeAnimation;
        public Vector2 Position;

        public bool Active;

        public int Health;
        public int Damage;
        public int Value;

        /// <summary>
        /// Private, so the speed set in Initialize cannot be changed from outside.
        /// </summary>
        float barricadeMoveSpeed;


        public int Width
        {
            get { return barricadeAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return barricadeAnimation.FrameHeight; }
        }


        public void Initialize(Animation animation, Vector2 position)
        {
            barricadeAnimation = animation;
            Position = position;
            Active = true;
            Health = 10;
            Damage = 20;
            barricadeMoveSpeed = 1.35f;
            Value = 0;
        }
        public void Update(GameTime gameTime)
        {
            Position.X -= barricadeMoveSpeed;
            barricadeAnimation.Position = Position;
            barricadeAnimation.Update(gameTime);

            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            barricadeAnimation.Draw(spriteBatch);
        }

    }
}
