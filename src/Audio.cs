/*
 * Holds the game's sound effects and music settings as shared static state. playOnce plays a named
 * effect only when no earlier playOnce call is still inside its lockout window, and Update counts
 * that window down once per call. The music volume is kept in a field and pushed to MediaPlayer by
 * Initialize and SetMusicVolume. MuteMusic flips the player's mute flag.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Dice
{
    public static class Audio
    {
        /// <summary>
        /// Starting music volume on MediaPlayer's 0 to 1 scale; SetMusicVolume keeps it inside that
        /// range.
        /// </summary>
        static float musicVolume = 0.5f;

        //sfx
        public static SoundEffect menuSong, gameOnSong, winnerSound, hitIt, goldSound,
            menuMoveSound, menuSelectSound, pauseSound, readySound, gameSound,
            goodMarkerSound, badMarkerSound, goodHitSound, badHitSound;
        //instances
        public static SoundEffectInstance soundEffectInstanceInUse;
        

        //music
        public static Song forestDayAmbient;


        public static int songNumber = 1, state = 1, menuNumber = 1, combatNumber = 1, happyChillNumber = 1;

        public static Song currentSong;

        public static bool changed = false;

        public static bool playingSwing = false;

        public static bool teleportOn = false;

        /// <summary>
        /// Counts Update calls while soundIsPlaying is set.
        /// </summary>
        static int soundIsPlayingTimer;

        /// <summary>
        /// Lockout flag set by playOnce and cleared by Update.
        /// </summary>
        public static bool soundIsPlaying;

        public static void Initialize(ContentManager content)
        {
            MediaPlayer.Volume = musicVolume;
        }


        /// <summary>
        /// Must be called every frame for the lockout to end: once soundIsPlaying is set, the timer
        /// runs 1, 2, … 301, and on the 301st call it is reset to 0 and the flag is cleared.
        /// </summary>
        public static void Update(GameTime gameTime)
        {
            if (soundIsPlaying)
            {
                soundIsPlayingTimer++;
                if (soundIsPlayingTimer > 300)
                {
                    soundIsPlayingTimer = 0;
                    soundIsPlaying = false;
                }
            }
        }

        public static void playSoundEffect(string sound)
        {  }

        public static void playOnce(string soundName)
        {
            // The flag is set before the switch, so a name that matches neither case still blocks
            // later calls until Update clears it.
            if (soundIsPlaying == false)
            {
                soundIsPlaying = true;

                switch (soundName)
                {
                    case "earlyHit":
                        hitIt.Play();
                        break;
                    case "winner":
                        winnerSound.Play();
                        break;
                }
            }
        }

        public static void PlayMusic(string songName)
        { }

        public static void SetMusic(int state)
        { }

        /// <summary>
        /// The argument is a change, not an absolute level: 0.5 plus 0.6 gives 1.1, which is
        /// clamped to 1. Any change also unmutes the player.
        /// </summary>
        public static void SetMusicVolume(float volume)
        {
            MediaPlayer.IsMuted = false;
            musicVolume += volume;
            musicVolume = MathHelper.Clamp(musicVolume, 0f, 1f);
            MediaPlayer.Volume = musicVolume;
        }

        public static void MuteMusic()
        {
            // Toggles the mute state on each call.
            if (MediaPlayer.IsMuted == false)
                MediaPlayer.IsMuted = true;
            else MediaPlayer.IsMuted = false;
        }
    }
}
