using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace G_MEN
{
    /// <summary>
    /// A row of background images laid side by side in the order they were added, scrolled by a
    /// number of pixels a second. An image that has left the screen entirely is moved to the end
    /// of the row, so the row never runs out and the screen stays covered.
    /// </summary>
    class HorizontallyScrollingBackground
    {
        public enum HorizontalScrollDirection
        {
            Left
        }

        Viewport viewport;
        List<string> assetNames = new List<string>();
        List<Texture2D> textures = new List<Texture2D>();
        List<Vector2> positions = new List<Vector2>();

        public HorizontallyScrollingBackground(Viewport viewport)
        {
            this.viewport = viewport;
        }

        /// <summary>
        /// Only records the name; the image is loaded by LoadContent.
        /// </summary>
        public void AddBackground(string assetName)
        {
            assetNames.Add(assetName);
        }

        public void LoadContent(ContentManager content)
        {
            float x = viewport.X;
            for (int i = 0; i < assetNames.Count; i++)
            {
                Texture2D texture = content.Load<Texture2D>(assetNames[i]);
                textures.Add(texture);
                positions.Add(new Vector2(x, viewport.Y));
                x += texture.Width;
            }
        }

        public void Update(GameTime gameTime, int speed, HorizontalScrollDirection direction)
        {
            float step = speed * (float)gameTime.ElapsedGameTime.TotalSeconds;
            float rightEnd = float.MinValue;
            for (int i = 0; i < positions.Count; i++)
            {
                positions[i] = new Vector2(positions[i].X - step, positions[i].Y);
                rightEnd = MathHelper.Max(rightEnd, positions[i].X + textures[i].Width);
            }

            // An image wholly past the left edge goes behind the one that is rightmost now.
            for (int i = 0; i < positions.Count; i++)
            {
                if (positions[i].X + textures[i].Width <= viewport.X)
                {
                    positions[i] = new Vector2(rightEnd, positions[i].Y);
                    rightEnd += textures[i].Width;
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < textures.Count; i++)
            {
                spriteBatch.Draw(textures[i], positions[i], Color.White);
            }
        }
    }
}
