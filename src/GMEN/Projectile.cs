/*
 * A sprite that starts at a given point, moves left on each Update call and marks itself inactive
 * once it has left the screen on the left. Initialize must run before Width, Height, Update or
 * Draw, since all of them read the texture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GMEN
{
     class Projectile
    {
        public Texture2D Texture;

        public Vector2 Position;

        public bool Active;

        public int Damage;

        Viewport viewport;

        float projectileMoveSpeed;

        public int Width
        {
            get { return Texture.Width; }
        }


        public int Height
        {
            get { return Texture.Height; }
        }


        public void Initialize(Viewport viewport, Texture2D texture, Vector2 position)
        {

            Texture = texture;


            Position = position;

            this.viewport = viewport;

 
            Active = true;


            Damage = 10;


            projectileMoveSpeed = 20f;
        }
        public void Update()
        {
       
            // Moves left a fixed 20 pixels per call, not scaled by elapsed time, and goes inactive
            // once the whole sprite is past the left edge.
            Position.X -= projectileMoveSpeed;
            if (Position.X + Texture.Width / 2 < 0)
                Active = false;
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            // The origin at half the texture size makes Position the sprite's centre, which is why
            // Update adds half the width before testing the left edge; integer division means a
            // 33-pixel texture gets an origin of 16.
            spriteBatch.Draw(Texture, Position, null, Color.White, 0f, new Vector2(Width / 2, Height / 2), 1f, SpriteEffects.None, 0);
        }
    }
}
