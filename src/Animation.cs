using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// Plays a strip of frameCount frames laid side by side in one texture, each shown for
    /// frameTime milliseconds. A looping animation starts over after its last frame; a
    /// non-looping one goes inactive instead. Position is the top-left corner of the drawn frame.
    /// </summary>
    class Animation
    {
        Texture2D spriteStrip;
        float scale;
        float elapsedTime;
        int frameTime;
        int frameCount;
        int currentFrame;
        Color color;
        bool looping;

        public Vector2 Position;
        public bool Active;

        public int FrameWidth;
        public int FrameHeight;

        public void Initialize(Texture2D texture, Vector2 position, int frameWidth, int frameHeight, int frameCount, int frameTime, Color color, float scale, bool looping)
        {
            spriteStrip = texture;
            Position = position;
            FrameWidth = frameWidth;
            FrameHeight = frameHeight;
            this.frameCount = frameCount;
            this.frameTime = frameTime;
            this.color = color;
            this.scale = scale;
            this.looping = looping;

            elapsedTime = 0;
            currentFrame = 0;
            Active = true;
        }
        public void Update(GameTime gameTime)
        {
            // A finished animation stays on its last frame and is not advanced again.
            if (Active == false)
                return;

            elapsedTime += (float)gameTime.ElapsedGameTime.TotalMilliseconds;

            // One frame is advanced per call at most, however long the call's time step was.
            if (elapsedTime > frameTime)
            {
                currentFrame++;
                if (currentFrame == frameCount)
                {
                    if (looping)
                    {
                        currentFrame = 0;
                    }
                    else
                    {
                        currentFrame = frameCount - 1;
                        Active = false;
                    }
                }
                elapsedTime = 0;
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            if (Active)
            {
                Rectangle sourceRect = new Rectangle(currentFrame * FrameWidth, 0, FrameWidth, FrameHeight);
                Rectangle destinationRect = new Rectangle((int)Position.X, (int)Position.Y, (int)(FrameWidth * scale), (int)(FrameHeight * scale));
                spriteBatch.Draw(spriteStrip, destinationRect, sourceRect, color);
            }
        }
    }
}
