/*
 * Keeps the swap-colors preference in a static field and mirrors it into isolated storage
 * application settings under one key. Assigning SwapColors writes and saves at once. Load must run
 * to pick up a stored value; otherwise the field stays false.
 */
using System;
using System.IO.IsolatedStorage;

namespace Dice
{
    public class Settings
    {
        const string SwapColorsKeyName = "Swap";

        /// <summary>
        /// Swap dice colors, foreground and background
        /// </summary>
        static bool swapColors = false;
        public static bool SwapColors
        {
            get
            {
                return swapColors;
            }

            set
            {
                swapColors = value;
                SaveValue(SwapColorsKeyName, swapColors);
            }
        }

        public static void Load()
        {
            // If the key is absent, the current field value is the fallback.
            swapColors = GetValueOrDefault<bool>(SwapColorsKeyName, swapColors);        
        }

        static void SaveValue(string key, Object value)
        {
            IsolatedStorageSettings.ApplicationSettings[key] = value;
            IsolatedStorageSettings.ApplicationSettings.Save();
        }

        static T GetValueOrDefault<T>(string key, T defaultValue)
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                // If a value of another type is stored under the key, this unboxing cast throws
                // InvalidCastException.
                return (T)IsolatedStorageSettings.ApplicationSettings[key];
            }
            return defaultValue;
        }
    }
}
