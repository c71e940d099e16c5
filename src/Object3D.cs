/*
 * Represents one model instance in a 3D scene with a scale, a rotation about each axis and a
 * position. UpdatePosition moves it toward target along X, rebuilds the world matrix and recentres
 * the collision sphere. Draw renders every mesh through BasicEffect using that matrix. Draw only
 * reads world, so UpdatePosition must run first for a new position to show.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Dice
{
    public class Object3D
    {
        //constructor
        public Object3D(Model model, float scale, Vector3 position, Vector3 rotate, bool active, string name)
        {
            this.name = name;
            this.model = model;
            this.scale = scale;
            this.position = position;
            this.rotate = rotate;
            this.active = active;

            // This sphere, centred on the origin with radius 3, lasts only until the first
            // UpdatePosition, which recentres it on position with radius 1.
            boundingSphere = new BoundingSphere(new Vector3(0.0f, 0.0f, 0.0f), 3.0f);//size of the sphere used for collision
        }

        //properties
        Model model;
        public float scale;

        public Matrix view;
        public Matrix projection;
        public Vector3 position;
        public Vector3 target;
        Matrix[] transforms;
        /// <summary>
        /// Defaults to false, so UpdatePosition moves nothing until a caller sets it.
        /// </summary>
        public bool alive;

        public bool active;
        public bool flying;
        public bool hit;

        BasicEffect basicEffect;
        Texture2D texture;
        public BoundingSphere boundingSphere;

        //own properties
        public Matrix world = Matrix.Identity;
        /// <summary>
        /// Becomes the ambient light colour in Draw; the default (1, 1, 1) is full white.
        /// </summary>
        public Vector3 levelColor = new Vector3(1.0f);
        public Vector3 rotate = new Vector3(0.0f, 0.0f, 0.0f);
        public string name = " ";
        public int belongsToPlayer;
        public int targetPlayer;

        public void UpdatePosition()
        {
            if(alive)
            {
                // Moves along X by 0.1 per update and only while alive, stopping on the target.
                if(position.X!=target.X)
                {
                    // Example: X = 0.25 moving toward target 0 goes to 0.15, then 0.05, and then
                    // Max clamps it to 0 instead of overshooting to -0.05.
                    if(position.X<target.X)
                        position.X=Math.Min(position.X+0.1f, target.X);
                    else
                        position.X=Math.Max(position.X-0.1f, target.X);
                }
            }

            // XNA multiplies row vectors, so this applies scale first, then rotation about X, Y
            // and Z in radians, then translation. Translating before rotating would swing the
            // position around the origin.
            world = Matrix.Identity * Matrix.CreateScale(scale) * Matrix.CreateRotationX(rotate.X) * Matrix.CreateRotationY(rotate.Y) * Matrix.CreateRotationZ(rotate.Z) * Matrix.CreateTranslation(position);
            boundingSphere.Center = position;
            boundingSphere.Radius = 1;
        }

        //the draw loop to draw the 3d objects
        public void Draw(Matrix view, Matrix projection, Texture2D texture)
        {
            this.view = view;
            this.projection = projection;
            this.texture = texture;

            // The bone transforms are copied once on the first Draw and reused, so later changes
            // to the model's bones are not picked up.
            if (transforms == null)
            {
                transforms = new Matrix[model.Bones.Count];
                model.CopyAbsoluteBoneTransformsTo(transforms);
            }

            for (int i = 0; i < model.Meshes.Count; i++)
            {
                for (int j = 0; j < model.Meshes[i].Effects.Count; j++)
                {
                    // The cast throws InvalidCastException if a mesh uses any effect other than
                    // BasicEffect.
                    basicEffect = (BasicEffect)model.Meshes[i].Effects[j];
                    basicEffect.World = transforms[model.Meshes[i].ParentBone.Index] * world;

                    if (texture != null)
                    {
                        basicEffect.TextureEnabled = true;
                        basicEffect.Texture = texture;
                    }
                    // EnableDefaultLighting sets its own ambient colour, so levelColor has to be
                    // assigned after it to take effect.
                    basicEffect.EnableDefaultLighting();
                    basicEffect.Projection = projection;
                    basicEffect.View = view;

                    basicEffect.LightingEnabled = true;
                    basicEffect.AmbientLightColor = levelColor;
                }
                model.Meshes[i].Draw();
            }

            
        }
    }
}
