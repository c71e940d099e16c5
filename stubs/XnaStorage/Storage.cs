// Replacement for XNA 4.0's Microsoft.Xna.Framework.Storage (save devices and containers), which
// MonoGame does not have. Only the members the game calls. The one device is a folder on disk:
// $XDG_DATA_HOME/PawnGame (or ~/.local/share/PawnGame); each container is a folder inside it.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        internal static string Root
        {
            get
            {
                string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
                if (string.IsNullOrEmpty(data))
                    data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
                return Path.Combine(data, "PawnGame");
            }
        }

        /// <summary>There is one device, so the selector picks it at once.</summary>
        public static IAsyncResult BeginShowSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            return new StorageResult(new StorageDevice(), callback, state);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((StorageResult)result).Value;
        }

        public bool IsConnected { get { return true; } }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            string folder = Path.Combine(Root, displayName);
            Directory.CreateDirectory(folder);
            return new StorageResult(new StorageContainer(folder), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((StorageResult)result).Value;
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        readonly string folder;

        internal StorageContainer(string folder) { this.folder = folder; }

        public bool FileExists(string file) { return File.Exists(Path.Combine(folder, file)); }
        public void DeleteFile(string file) { File.Delete(Path.Combine(folder, file)); }
        public Stream CreateFile(string file) { return File.Create(Path.Combine(folder, file)); }
        public Stream OpenFile(string file, FileMode mode, FileAccess access) { return File.Open(Path.Combine(folder, file), mode, access); }
        public void Dispose() { }
    }

    /// <summary>A storage operation: on a local folder it has ended by the time it is begun.</summary>
    sealed class StorageResult : IAsyncResult
    {
        public StorageResult(object value, AsyncCallback callback, object state)
        {
            Value = value;
            AsyncState = state;
            if (callback != null)
                callback(this);
        }

        public object Value { get; private set; }
        public object AsyncState { get; private set; }
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }
}
