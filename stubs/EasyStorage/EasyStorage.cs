// Replacement for the EasyStorage library (save-device selection on top of XNA's Storage). Only
// the members the game calls. The device is the one folder of stubs/XnaStorage, so the prompt
// selects it on the component's next update.
using System;
using Microsoft.Xna.Framework;

namespace EasyStorage
{
    public enum Language { English }

    public static class EasyStorageSettings
    {
        public static Language[] SupportedLanguages { get; private set; } = { Language.English };

        public static void SetSupportedLanguages(params Language[] languages) { SupportedLanguages = languages; }
    }

    public enum SaveDeviceEventResponse { Nothing, Prompt, Force }

    public class SaveDevicePromptEventArgs : EventArgs
    {
        public SaveDeviceEventResponse Response { get; set; }
    }

    public interface IAsyncSaveDevice
    {
        bool IsReady { get; }
    }

    public class SharedSaveDevice : GameComponent, IAsyncSaveDevice
    {
        bool prompting;

        public SharedSaveDevice() : base(null) { }

        public bool IsReady { get; private set; }

        public event EventHandler<SaveDevicePromptEventArgs> DeviceSelectorCanceled;
        public event EventHandler<SaveDevicePromptEventArgs> DeviceDisconnected;
        public event EventHandler DeviceSelected;

        public void PromptForDevice() { prompting = true; }

        public override void Update(GameTime gameTime)
        {
            if (!prompting)
                return;
            prompting = false;
            IsReady = true;
            if (DeviceSelected != null)
                DeviceSelected(this, EventArgs.Empty);
        }
    }
}
