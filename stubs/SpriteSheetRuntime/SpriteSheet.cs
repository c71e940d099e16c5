// Replacement for the SpriteSheetRuntime library (a texture packed with named sprites), loaded with
// Content.Load<SpriteSheet>. Only the members the game calls. Its content is written by the
// pipeline extension in stubs/SpriteSheetRuntime/Pipeline and read by SpriteSheetReader below:
// the texture, the number of sprites, each sprite's rectangle (x, y, width, height), then each
// name with its index.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace SpriteSheetRuntime
{
    public class SpriteSheet
    {
        readonly List<Rectangle> rectangles;
        readonly Dictionary<string, int> indices;

        internal SpriteSheet(Texture2D texture, List<Rectangle> rectangles, Dictionary<string, int> indices)
        {
            Texture = texture;
            this.rectangles = rectangles;
            this.indices = indices;
        }

        public Texture2D Texture { get; private set; }

        public Rectangle SourceRectangle(int spriteIndex)
        {
            return rectangles[spriteIndex];
        }

        /// <summary>The index of a sprite by its name; an unknown name throws KeyNotFoundException.</summary>
        public int GetIndex(string spriteName)
        {
            return indices[spriteName];
        }
    }

    public class SpriteSheetReader : ContentTypeReader<SpriteSheet>
    {
        protected override SpriteSheet Read(ContentReader input, SpriteSheet existingInstance)
        {
            Texture2D texture = input.ReadObject<Texture2D>();
            int count = input.ReadInt32();
            List<Rectangle> rectangles = new List<Rectangle>(count);
            for (int i = 0; i < count; i++)
                rectangles.Add(new Rectangle(input.ReadInt32(), input.ReadInt32(), input.ReadInt32(), input.ReadInt32()));
            Dictionary<string, int> indices = new Dictionary<string, int>();
            for (int i = 0; i < count; i++)
                indices.Add(input.ReadString(), input.ReadInt32());
            return new SpriteSheet(texture, rectangles, indices);
        }
    }
}
