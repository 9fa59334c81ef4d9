/*
 * A road obstacle that moves left a fixed 6 pixels per Update, whatever the elapsed time, with its
 * Animation kept at the same position. It becomes inactive once it is off the left edge or its
 * health drops to zero.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class cars
    {
        public Animation carAnimation;

        public Vector2 Position;

        public bool Active;

        public int Health;

        public int Damage;

        public int Value;

        /// <summary>
        /// Width and Height are fixed at 92 by 34 rather than read from the animation frame.
        /// </summary>
        public int Width
        {
            get { return 92; }
        }

        public int Height
        {
            get { return 34; }
        }


        float carMoveSpeed;

        public void Initialize(Animation animation, Vector2 position)
        {
            carAnimation = animation;

        
            Position = position;

            Active = true;

            Health = 10;

            Damage = 20;

       
            carMoveSpeed = 6f;

            Value = 0;
        }

        public void Update(GameTime gameTime)
        {
            Position.X -= carMoveSpeed;

            carAnimation.Position = Position;

            carAnimation.Update(gameTime);

            // With Width 92, a car at X = -93 is inactive. Health starts at 10, and nothing in
            // this class lowers it.
            if (Position.X < -Width || Health <= 0)
            {
                Active = false;
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            carAnimation.Draw(spriteBatch);
        }
    }
}
