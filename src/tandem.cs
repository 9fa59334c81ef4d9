/*
 * A vehicle drawn through an Animation that starts with 1100 health. Each Update copies Position
 * into the animation before advancing its frames, so a change to Position shows on the next Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class tandem
    {
        public Animation tandemAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        /// <summary>
        /// Size comes from the animation frame, so Initialize must run before Width or Height is
        /// read.
        /// </summary>
        public int Width
        {
            get { return tandemAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return tandemAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            tandemAnimation = animation;

    
            Position = position;

       
            Active = true;

         
            Health = 1100;
        }
        public void Update(GameTime gameTime)
        {
            tandemAnimation.Position = Position;

            tandemAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            tandemAnimation.Draw(spriteBatch);
        }
    }
}
