/*
 * Keeps the scene's shared 3D objects in static fields and in objectList, which Update and Draw
 * walk in insertion order, skipping inactive entries. Initialize builds the level, gold bar, pot
 * and troll from the static model fields and must run before Update or Draw. Draw renders each
 * object with the static Camera view and projection and no texture.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Dice
{
    public static class Object3dManager
    {
        public static Object3D level;
        public static Object3D goldBarObject;
        public static Object3D goldBarObject2;
        public static Object3D goldBarObject3;
        public static Object3D potObject; 
        public static Object3D trollObject;

        static Model ground;
        static Model sceneModel;
        static Model goldBarModel;
        static Model potModel;
        static Model trollModel;

        static public List<Object3D> objectList = new List<Object3D>(); 
        public static int numberOfItems;

        public static void Initialize(Microsoft.Xna.Framework.Content.ContentManager Content)
        {
            // Rotation arguments are in radians, so the 10 and -10 given to the gold bar and the
            // troll each turn them more than a full circle.
            level = new Object3D(sceneModel, 0.2f, new Vector3(0f, 0.0f, 0f), new Vector3(0f, 0f, 0f), true, "Leveln");
            goldBarObject = new Object3D(goldBarModel, 0.37f, new Vector3(-0.1f, -11, 5f), new Vector3(0.0f, 10, 0.0f), true, "Gold Bar");
            potObject = new Object3D(potModel, 0.17f, new Vector3(-0.1f,-6f, 12), new Vector3(0, 0, 0), true, "Pot");
            trollObject = new Object3D(trollModel, 0.3f, new Vector3(-0.4f, -11f, 9), new Vector3(0f, -10, 0.0f), true, "Troll");
            
            // Calling Initialize again appends another four entries without clearing the list, so
            // each object would be updated and drawn twice.
            objectList.Add(level);
            objectList.Add(goldBarObject);
            objectList.Add(potObject);
            objectList.Add(trollObject);
        }
        public static void Update(GameTime gameTime)
        {
            for (int i = 0; i < objectList.Count; i++)
            {
                if (objectList[i].active)
                    objectList[i].UpdatePosition();
            }
        }
        public static void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < objectList.Count; i++)
            {
                if (objectList[i].active)
                {
                    objectList[i].Draw(Camera.view, Camera.projection ,null);
                }
            }
        }

        /// <summary>
        /// Only goldBarObject is toggled; an inactive object is neither moved by Update nor drawn
        /// by Draw.
        /// </summary>
        public static void ActivateGoldBars(bool activate)
        {
            if(activate)
                goldBarObject.active = true;
            else
                goldBarObject.active = false;
        }

    }
}
