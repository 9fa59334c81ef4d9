using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// Vehicle that starts with 200 health, between the pickup truck's 140 and the Shupak's 250.
    /// It never moves itself, so Position must be set from outside.
    /// </summary>
    class Haulall
    {
        public Animation haulallAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        public int Width
        {
            get { return haulallAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return haulallAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            haulallAnimation = animation;
            Position = position;
            Active = true;
            Health = 200;
        }
        public void Update(GameTime gameTime)
        {
            // Position is copied before updating so the animation draws where the truck is now.
            haulallAnimation.Position = Position;

            haulallAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            haulallAnimation.Draw(spriteBatch);
        }
    }
}
