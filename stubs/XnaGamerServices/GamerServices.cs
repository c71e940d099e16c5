// Stand-in for XNA 4.0's Microsoft.Xna.Framework.GamerServices (Xbox LIVE profiles, the Guide,
// friends and avatars), which MonoGame does not have. Only the members the game calls. Nobody is
// signed in; the game counts as unpaid (IsTrialMode is true, and only a test's own call may set it
// otherwise); the Marketplace sells nothing and fails without a profile; avatars draw nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        static bool isTrialMode = true;

        /// <summary>True: no licence is bought on this machine.</summary>
        public static bool IsTrialMode { get { return isTrialMode; } }

        /// <summary>For tests only: the game as bought (false) or as a trial (true).</summary>
        internal static void SetTrialModeForTest(bool trial) { isTrialMode = trial; }

        /// <summary>No Guide overlay ever opens here.</summary>
        public static bool IsVisible { get { return false; } }

        /// <summary>The Marketplace needs a signed-in profile, and none is.</summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
            if (Gamer.SignedInGamers[player] == null)
                throw new GamerPrivilegeException("No profile is signed in for " + player + ".");
        }

        /// <summary>There are no profiles to sign in to.</summary>
        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
        }

        /// <summary>Messages need Xbox LIVE, which a signed-out player does not have.</summary>
        public static void ShowComposeMessage(PlayerIndex player, string text, IEnumerable<Gamer> recipients)
        {
            if (Gamer.SignedInGamers[player] == null)
                throw new GamerPrivilegeException("No profile is signed in for " + player + ".");
        }
    }

    public abstract class Gamer
    {
        static readonly SignedInGamerCollection signedInGamers = new SignedInGamerCollection();

        /// <summary>The profiles signed in on this machine: none.</summary>
        public static SignedInGamerCollection SignedInGamers { get { return signedInGamers; } }

        public string Gamertag { get; protected set; }
        public object Tag { get; set; }
        public virtual bool IsLocal { get { return false; } }
    }

    public class SignedInGamerCollection : ReadOnlyCollection<SignedInGamer>
    {
        public SignedInGamerCollection() : base(new List<SignedInGamer>()) { }

        public SignedInGamer this[PlayerIndex index]
        {
            get
            {
                foreach (SignedInGamer gamer in this)
                    if (gamer.PlayerIndex == index)
                        return gamer;
                return null;
            }
        }
    }

    public class SignedInGamer : Gamer
    {
        public static event EventHandler<SignedOutEventArgs> SignedOut { add { } remove { } }

        public PlayerIndex PlayerIndex { get; private set; }
        public bool IsSignedInToLive { get { return false; } }
        public override bool IsLocal { get { return true; } }
        public GamerPresence Presence { get; } = new GamerPresence();
        public GamerPrivileges Privileges { get; } = new GamerPrivileges();

        public FriendCollection GetFriends() { return new FriendCollection(); }
    }

    public class GamerPresence
    {
        public GamerPresenceMode PresenceMode { get; set; }
    }

    public class GamerPrivileges
    {
        public bool AllowOnlineSessions { get { return false; } }
    }

    public enum GamerPresenceMode
    {
        None, Menu, PlayingGame, WaitingInLobby, WaitingForPlayers, Multiplayer, SinglePlayer, OnlineCoOp,
        OnlineVersus, LocalCoOp, LocalVersus, GameOver, AtMenu, Paused, FoundSecret, Level, Score, Stage, BattlingBoss,
    }

    public class FriendGamer : Gamer
    {
    }

    public class FriendCollection : ReadOnlyCollection<FriendGamer>, IDisposable
    {
        public FriendCollection() : base(new List<FriendGamer>()) { }
        public void Dispose() { }
    }

    public class SignedOutEventArgs : EventArgs
    {
        public SignedInGamer Gamer { get; private set; }
    }

    public class GamerPrivilegeException : Exception
    {
        public GamerPrivilegeException(string message) : base(message) { }
    }

    /// <summary>Registered like XNA's component; there is no LIVE service to pump here.</summary>
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public class AvatarDescription
    {
        readonly bool isValid;

        AvatarDescription(bool isValid) { this.isValid = isValid; }

        public static AvatarDescription CreateRandom() { return new AvatarDescription(true); }

        /// <summary>A gamer who is not signed in has no avatar: the description is not valid.</summary>
        public static IAsyncResult BeginGetFromGamer(Gamer gamer, AsyncCallback callback, object state)
        {
            IAsyncResult result = new AvatarResult(state);
            if (callback != null)
                callback(result);
            return result;
        }

        public static AvatarDescription EndGetFromGamer(IAsyncResult result) { return new AvatarDescription(false); }

        public bool IsValid { get { return isValid; } }
    }

    sealed class AvatarResult : IAsyncResult
    {
        public AvatarResult(object state) { AsyncState = state; }
        public object AsyncState { get; private set; }
        public System.Threading.WaitHandle AsyncWaitHandle { get; } = new System.Threading.ManualResetEvent(true);
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }

    public enum AvatarAnimationPreset { Stand0 = 0 }

    public interface IAvatarAnimation
    {
        ReadOnlyCollection<Matrix> BoneTransforms { get; }
        TimeSpan CurrentPosition { get; set; }
        TimeSpan Length { get; }
        void Update(TimeSpan elapsedAnimationTime, bool loop);
    }

    /// <summary>An animation that keeps every bone where it is.</summary>
    public class AvatarAnimation : IAvatarAnimation
    {
        public AvatarAnimation(AvatarAnimationPreset preset) { }
        public ReadOnlyCollection<Matrix> BoneTransforms { get; } = new ReadOnlyCollection<Matrix>(new Matrix[AvatarRenderer.BoneCount]);
        public TimeSpan CurrentPosition { get; set; }
        public TimeSpan Length { get { return TimeSpan.Zero; } }
        public void Update(TimeSpan elapsedAnimationTime, bool loop) { }
    }

    /// <summary>Avatars draw nothing here.</summary>
    public class AvatarRenderer : IDisposable
    {
        public const int BoneCount = 71;

        public AvatarRenderer(AvatarDescription description) { }
        public Matrix World { get; set; }
        public Matrix View { get; set; }
        public Matrix Projection { get; set; }
        public void Draw(IAvatarAnimation animation) { }
        public void Dispose() { }
    }
}
