using System;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace Dice
{
    /// <summary>
    /// Static save/load state machine. Update advances it one step per call and polls asynchronous
    /// storage calls rather than blocking.
    /// </summary>
    static class GlobalSave
    {
        public static StorageState storageState = StorageState.NotSaving;
        public static StorageDevice storageDevice;
        /// <summary>
        /// The file's name inside the storage container.
        /// </summary>
        public static string filename = "savegame.dat";

        public static IAsyncResult asyncResult;
        public static StorageContainer storageContainer;
        public static PlayerIndex playerIndex = PlayerIndex.One;

        #region SaveGameData
        /// <summary>
        /// SaveGameData is a class for holding all the data that we want to 
        /// save or load. It needs to have a default constructor so it can be
        /// serialized by the XmlSerializer class.
        /// </summary>
        public class SaveGameData
        { 
            public string PlayerName { get; set; }
            public string Record { get; set; }

            /// <summary>
            /// SaveGameData default constructor
            /// </summary>
            public SaveGameData()
            {}
        }
        #endregion

        #region instances

        /// <summary>
        /// We need to have a public instance of SaveGame so
        /// that all levels can deposit their data to it in preparation of saving,
        /// or access it after loading.
        /// </summary>
        public static SaveGameData saveData;
        /// <summary>
        /// Null after Initialize and until a load succeeds. A failed load leaves it unchanged.
        /// </summary>
        public static SaveGameData loadedData;

        #endregion

        /// <summary>
        /// Create the new instances of data holders is used when first started
        /// </summary>
        public static void Initialize()
        {
            saveData = new SaveGameData();
            saveData.PlayerName = "Player";
            // The default record is kept as text, not as a number.
            saveData.Record = "0.700";
            loadedData = null;
        }

        /// <summary>
        /// Update the data in the savedata instance
        /// </summary>
        public static void updateSaveData(string playerName, string record)
        {
            // This changes memory only. Nothing is written until mode is set to Save and Update
            // runs.
            saveData.PlayerName = playerName;
            saveData.Record = record;
        }
        /// <summary>
        /// The pending save or load request.
        /// </summary>
        public static SaveLoadMode mode = SaveLoadMode.None;

        /// <summary>
        /// With mode None nothing advances, even if storageState is partway through.
        /// </summary>
        public static void Update(GameTime gameTime)
        {
            switch (mode)
            {
                case SaveLoadMode.Save:
                    switch (storageState)
                    {
                        case StorageState.NotSaving:
                            // Starts at OpenStorageContainer, which skips the device selector when
                            // a connected device is already held.
                            storageState = StorageState.OpenStorageContainer;
                            break;
                        case StorageState.ReadyToUse:
                            SaveData();
                            // The mode is cleared after one attempt, so a failed write is not
                            // retried.
                            mode = SaveLoadMode.None;
                            break;
                        default:
                            UpdateStorage();
                            break;
                    }
                    break;
                case SaveLoadMode.Load:
                    switch (storageState)
                    {
                        case StorageState.NotSaving:
                            storageState = StorageState.OpenStorageContainer;
                            break;
                        case StorageState.ReadyToUse:
                            LoadData();
                            mode = SaveLoadMode.None;
                            break;
                        default:
                            UpdateStorage();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handle a pending save or load request.
        /// </summary>
        private static void UpdateStorage()
        {
            switch (storageState)
            {
                case StorageState.SelectStorageDevice:

                    // The selector cannot open while the Guide is on screen, so this waits and
                    // tries again on a later update.
                    if (!Guide.IsVisible)
                    {
                        // show the storage device selector
                        asyncResult = StorageDevice.BeginShowSelector(
                            playerIndex, null, null);
                        storageState = StorageState.SelectingStorageDevice;
                    }
                    break;

                case StorageState.SelectingStorageDevice:

                    // has the user selected a storage device yet?
                    if (asyncResult.IsCompleted)
                    {
                        // EndShowSelector returns null if the player cancels. OpenStorageContainer
                        // then sends the state back to the selector, which prompts again.
                        storageDevice =
                            StorageDevice.EndShowSelector(asyncResult);
                        storageState = StorageState.OpenStorageContainer;
                    }
                    break;

                case StorageState.OpenStorageContainer:

                    // if we don't have a storage device, go back to the selector
                    if (storageDevice == null || !storageDevice.IsConnected)
                    {
                        storageState = StorageState.SelectStorageDevice;
                    }
                    else
                    {
                        // begin the process of opening the storage container
                        asyncResult = storageDevice.BeginOpenContainer("Chapter11_StorageContainer", null, null);
                        storageState = StorageState.OpeningStorageContainer;
                    }
                    break;

                case StorageState.OpeningStorageContainer:

                    // has the user selected a storage container yet?
                    if (asyncResult.IsCompleted)
                    {
                        storageContainer =
                            storageDevice.EndOpenContainer(asyncResult);
                        storageState = StorageState.ReadyToUse;
                    }
                    break;

            }
        }
       
        /// <summary>
        /// Save the game.
        /// </summary>
        private static void SaveData()
        {
            // if we don't have a container, something is wrong
            if (storageContainer == null)
            {
                // No open container, so the state goes back to opening one.
                storageState = StorageState.OpenStorageContainer;
                return;
            }

            try
            {
                // if the file already exists, delete it
                if (storageContainer.FileExists(filename))
                {
                    storageContainer.DeleteFile(filename);
                }

                // Create the file.
                using (Stream stream =
                    storageContainer.CreateFile(filename))
                {
                    // Convert the object to XML data and put it in the stream.
                    XmlSerializer serializer =
                           new XmlSerializer(typeof(SaveGameData));
                    serializer.Serialize
                        (stream, saveData);
                }
            }
            catch (IOException)
            {
                // Could not save the data for some reason
            }
            finally
            {
                // Disposing the container commits the writes. Going back to NotSaving makes the
                // next request open a fresh container.
                storageContainer.Dispose();
                storageContainer = null;
                storageState = StorageState.NotSaving;
            }
        }
        
        /// <summary>
        /// Load the previously saved game data.
        /// </summary>
        private static void LoadData()
        {
            // if we don't have a container, something is wrong
            if (storageContainer == null)
            {
                storageState = StorageState.OpenStorageContainer;
                return;
            }

            try
            {
                // Open the file.
                using (Stream stream =
                    storageContainer.OpenFile(filename, FileMode.Open,
                    FileAccess.Read))
                {
                    // Convert the XML data in the stream back to an object.
                    XmlSerializer serializer =
                        new XmlSerializer(typeof(SaveGameData));

                    loadedData =
                        (SaveGameData)serializer.Deserialize(stream);
                }
            }
            catch (IOException)
            {
                // Could not load the data for some reason
            }
            catch (InvalidOperationException)
            {
                // The file holds no readable save data, such as after a write cut short
            }
            finally
            {
                storageContainer.Dispose();
                storageContainer = null;
                storageState = StorageState.NotSaving;
            }
        }

        /// <summary>
        /// Enum containing the current state of the storage system.
        /// </summary>
        public enum StorageState
        {
            /// <summary>
            /// We don't have any savegame device to play with.
            /// </summary>
            NotSaving,
            /// <summary>
            /// We need to show the "select storage device" screen
            /// </summary>
            SelectStorageDevice,
            /// <summary>
            /// We are waiting for the guide to select a storage device
            /// </summary>
            SelectingStorageDevice,
            /// <summary>
            /// We need to show the guide to let the user select a container
            /// </summary>
            OpenStorageContainer,
            /// <summary>
            /// We are waiting for the guide to select a container
            /// </summary>
            OpeningStorageContainer,
            /// <summary>
            /// We are ready for loading or saving data
            /// </summary>
            ReadyToUse
        }

        /// <summary>
        /// The request Update is currently working on.
        /// </summary>
        public enum SaveLoadMode
        {
            None,
            Load,
            Save
        }
    }
}
