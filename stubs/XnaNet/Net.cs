// Stand-in for XNA 4.0's Microsoft.Xna.Framework.Net (Xbox LIVE and system link sessions), which
// MonoGame does not have. Only the members the game calls. It answers as a network that is not
// available: creating, finding or joining a session completes at once and its End call throws
// NetworkNotAvailableException, so no NetworkSession object is ever made here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework.GamerServices;

namespace Microsoft.Xna.Framework.Net
{
    public enum NetworkSessionType { Local, SystemLink, PlayerMatch, Ranked }

    public enum NetworkSessionState { Lobby, Playing, Ended }

    public enum NetworkSessionJoinError { SessionNotFound, SessionNotJoinable, SessionFull }

    [Flags]
    public enum SendDataOptions { None = 0, Reliable = 1, InOrder = 2, ReliableInOrder = 3, Chat = 4 }

    public class NetworkException : Exception
    {
        public NetworkException(string message) : base(message) { }
    }

    public class NetworkNotAvailableException : NetworkException
    {
        public NetworkNotAvailableException() : base("The network is not available.") { }
    }

    public class NetworkSessionJoinException : NetworkException
    {
        public NetworkSessionJoinException(NetworkSessionJoinError error) : base(error.ToString()) { JoinError = error; }
        public NetworkSessionJoinError JoinError { get; private set; }
    }

    /// <summary>An operation that has already ended, the way every network call ends here.</summary>
    class CompletedResult : IAsyncResult
    {
        readonly ManualResetEvent done = new ManualResetEvent(true);

        public CompletedResult(AsyncCallback callback, object state)
        {
            AsyncState = state;
            // The callback runs on the caller's thread before the Begin call returns. In XNA it
            // comes later, when the operation finishes.
            if (callback != null)
                callback(this);
        }

        public object AsyncState { get; private set; }
        public WaitHandle AsyncWaitHandle { get { return done; } }
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }

    public class NetworkSession : IDisposable
    {
        /// <summary>
        /// Handlers added here are not kept, so an accepted invite never reaches the game. XNA
        /// raises this event when a gamer accepts an invite.
        /// </summary>
        public static event EventHandler<InviteAcceptedEventArgs> InviteAccepted { add { } remove { } }

        NetworkSession() { }

        public static IAsyncResult BeginCreate(NetworkSessionType sessionType, IEnumerable<SignedInGamer> localGamers, int maxGamers, int privateGamerSlots, NetworkSessionProperties sessionProperties, AsyncCallback callback, object asyncState)
        {
            return new CompletedResult(callback, asyncState);
        }

        public static NetworkSession EndCreate(IAsyncResult result) { throw new NetworkNotAvailableException(); }

        public static IAsyncResult BeginFind(NetworkSessionType sessionType, IEnumerable<SignedInGamer> localGamers, NetworkSessionProperties searchProperties, AsyncCallback callback, object asyncState)
        {
            return new CompletedResult(callback, asyncState);
        }

        public static AvailableNetworkSessionCollection EndFind(IAsyncResult result) { throw new NetworkNotAvailableException(); }

        public static IAsyncResult BeginJoin(AvailableNetworkSession availableSession, AsyncCallback callback, object asyncState)
        {
            return new CompletedResult(callback, asyncState);
        }

        public static NetworkSession EndJoin(IAsyncResult result) { throw new NetworkNotAvailableException(); }

        public GamerCollection<LocalNetworkGamer> LocalGamers { get; } = new GamerCollection<LocalNetworkGamer>();
        public GamerCollection<NetworkGamer> AllGamers { get; } = new GamerCollection<NetworkGamer>();
        /// <summary>
        /// Always null in this stub, whereas in XNA this is the gamer hosting the session.
        /// </summary>
        public NetworkGamer Host { get { return null; } }
        public bool IsHost { get { return false; } }
        public bool IsEveryoneReady { get { return false; } }
        public NetworkSessionState SessionState { get; private set; }

        public event EventHandler<GamerJoinedEventArgs> GamerJoined;
        public event EventHandler<GamerLeftEventArgs> GamerLeft;
        public event EventHandler<GameStartedEventArgs> GameStarted;
        public event EventHandler<GameEndedEventArgs> GameEnded;
        public event EventHandler<NetworkSessionEndedEventArgs> SessionEnded;

        public void StartGame() { SessionState = NetworkSessionState.Playing; }
        public void EndGame() { SessionState = NetworkSessionState.Lobby; }
        /// <summary>
        /// Does nothing in this stub, so none of the session's events is ever raised. In XNA,
        /// Update pumps the network and raises GamerJoined, GameStarted and the others.
        /// </summary>
        public void Update() { }
        public void Dispose() { SessionState = NetworkSessionState.Ended; }
    }

    public class NetworkSessionProperties : List<int?>
    {
    }

    public class GamerCollection<T> : ReadOnlyCollection<T> where T : Gamer
    {
        public GamerCollection() : base(new List<T>()) { }
    }

    public class NetworkGamer : Gamer
    {
        public bool IsHost { get; protected set; }
        public bool IsReady { get; set; }
    }

    public class LocalNetworkGamer : NetworkGamer
    {
        public SignedInGamer SignedInGamer { get; protected set; }
        public override bool IsLocal { get { return true; } }

        /// <summary>There is nobody to send to: the packet is dropped.</summary>
        public void SendData(PacketWriter data, SendDataOptions options) { data.Reset(); }

        public void SendData(PacketWriter data, SendDataOptions options, NetworkGamer recipient) { data.Reset(); }
    }

    public class AvailableNetworkSession
    {
        public string HostGamertag { get; protected set; }
    }

    public class AvailableNetworkSessionCollection : ReadOnlyCollection<AvailableNetworkSession>, IDisposable
    {
        public AvailableNetworkSessionCollection() : base(new List<AvailableNetworkSession>()) { }
        public void Dispose() { }
    }

    public class PacketWriter : BinaryWriter
    {
        public PacketWriter() : base(new MemoryStream()) { }
        internal void Reset() { BaseStream.SetLength(0); }
    }

    public class PacketReader : BinaryReader
    {
        public PacketReader() : base(new MemoryStream()) { }
    }

    public class GamerJoinedEventArgs : EventArgs { public NetworkGamer Gamer { get; protected set; } }
    public class GamerLeftEventArgs : EventArgs { public NetworkGamer Gamer { get; protected set; } }
    public class GameStartedEventArgs : EventArgs { }
    public class GameEndedEventArgs : EventArgs { }
    public class NetworkSessionEndedEventArgs : EventArgs { }

    public class InviteAcceptedEventArgs : EventArgs
    {
        public SignedInGamer Gamer { get; protected set; }
        public bool IsCurrentSession { get; protected set; }
    }
}
