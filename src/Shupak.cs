/*
 * A vehicle drawn through an Animation that starts with 250 health. Each Update copies Position
 * into the animation before advancing its frames, so a change to Position shows on the next Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    class Shupak
    {
        public Animation shupakAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        /// <summary>
        /// Size comes from the animation frame, so Initialize must run before Width or Height is
        /// read.
        /// </summary>
        public int Width
        {
            get { return shupakAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return shupakAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            shupakAnimation = animation;

    
            Position = position;

       
            Active = true;

         
            Health = 250;
        }
        public void Update(GameTime gameTime)
        {
            shupakAnimation.Position = Position;

            shupakAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            shupakAnimation.Draw(spriteBatch);
        }
    }
    }
