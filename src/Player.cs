using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// The collector on foot in the first level; starts with 20 health, as Reset2 sets it. It
    /// never moves itself, so Position must be set from outside.
    /// </summary>
    class Player
    {
        public Animation playerAnimation;
        public Vector2 Position;
        public bool Active;
        public int Health;
        public int Width
        {
            get { return playerAnimation.FrameWidth; }
        }
        public int Height
        {
            get { return playerAnimation.FrameHeight; }
        }
        public void Initialize(Animation animation, Vector2 position)
        {
            playerAnimation = animation;
            Position = position;
            Active = true;
            Health = 20;
        }
        public void Update(GameTime gameTime)
        {
            // Position is copied before updating so the animation draws where the player is now.
            playerAnimation.Position = Position;

            playerAnimation.Update(gameTime);
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            playerAnimation.Draw(spriteBatch);
        }
    }
}
