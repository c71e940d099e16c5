// Content pipeline extension for the SpriteSheetRuntime replacement (stubs/SpriteSheetRuntime).
// A .sheet file lists one frame name a line; the sheet built from it holds one blank placeholder
// cell per name, in that order, so frames listed one after another keep consecutive indices for
// the game's animations. It makes the pixels itself (no texture importer is needed).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace SpriteSheetPipeline
{
    public class SpriteSheetContent
    {
        public List<string> Names = new List<string>();
        public List<Rectangle> Rectangles = new List<Rectangle>();
        public Texture2DContent Texture;
    }

    [ContentImporter(".sheet", DisplayName = "Sprite Sheet Placeholder Importer", DefaultProcessor = nameof(SpriteSheetPlaceholderProcessor))]
    public class SpriteSheetPlaceholderImporter : ContentImporter<SpriteSheetContent>
    {
        public override SpriteSheetContent Import(string filename, ContentImporterContext context)
        {
            SpriteSheetContent sheet = new SpriteSheetContent();
            sheet.Names.AddRange(File.ReadAllLines(filename).Select(line => line.Trim()).Where(line => line.Length > 0));
            return sheet;
        }
    }

    [ContentProcessor(DisplayName = "Sprite Sheet Placeholder Processor")]
    public class SpriteSheetPlaceholderProcessor : ContentProcessor<SpriteSheetContent, SpriteSheetContent>
    {
        const int Cell = 64;
        const int Columns = 16;

        public override SpriteSheetContent Process(SpriteSheetContent input, ContentProcessorContext context)
        {
            int rows = (input.Names.Count + Columns - 1) / Columns;
            PixelBitmapContent<Color> pixels = new PixelBitmapContent<Color>(Cell * Columns, Cell * System.Math.Max(rows, 1));
            // Every cell is a flat grey 64×64 placeholder, unlike the sample's processor, which
            // packs the source images; 17 names give a 1024×128 sheet.
            Color blank = new Color(128, 128, 128, 128);
            for (int y = 0; y < pixels.Height; y++)
                for (int x = 0; x < pixels.Width; x++)
                    pixels.SetPixel(x, y, blank);
            input.Texture = new Texture2DContent();
            input.Texture.Mipmaps.Add(pixels);
            for (int i = 0; i < input.Names.Count; i++)
                input.Rectangles.Add(new Rectangle(i % Columns * Cell, i / Columns * Cell, Cell, Cell));
            return input;
        }
    }

    [ContentTypeWriter]
    public class SpriteSheetWriter : ContentTypeWriter<SpriteSheetContent>
    {
        protected override void Write(ContentWriter output, SpriteSheetContent value)
        {
            output.WriteObject(value.Texture);
            output.Write(value.Rectangles.Count);
            foreach (Rectangle rectangle in value.Rectangles)
            {
                output.Write(rectangle.X);
                output.Write(rectangle.Y);
                output.Write(rectangle.Width);
                output.Write(rectangle.Height);
            }
            for (int i = 0; i < value.Names.Count; i++)
            {
                output.Write(value.Names[i]);
                output.Write(i);
            }
        }

        public override string GetRuntimeType(TargetPlatform targetPlatform)
        {
            return "SpriteSheetRuntime.SpriteSheet, SpriteSheetRuntime";
        }

        public override string GetRuntimeReader(TargetPlatform targetPlatform)
        {
            return "SpriteSheetRuntime.SpriteSheetReader, SpriteSheetRuntime";
        }
    }
}
