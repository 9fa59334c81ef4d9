using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// The last and largest vehicle, starting with 1500 health, above the tandem's 1100. It never
    /// moves itself, so Position must be set from outside.
    /// </summary>
    class bin
    {
        public Animation binAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        public int Width
        {
            get { return binAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return binAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            binAnimation = animation;
            Position = position;
            Active = true;
            Health = 1500;
        }
        public void Update(GameTime gameTime)
        {
            // Position is copied before updating so the animation draws where the truck is now.
            binAnimation.Position = Position;

            binAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            binAnimation.Draw(spriteBatch);
        }
    }
}
