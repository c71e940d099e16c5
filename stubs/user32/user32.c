/* Stand-in for the hotkey calls of Windows' user32.dll (RegisterHotKey, UnregisterHotKey), which
   the dice roller (Form1) calls. Mono's dllmap in DiceRoller.exe.config points user32.dll here.
   It answers as a desktop that registers no global hotkey: both calls report failure (0) and do
   nothing, so the roller runs on, and F1 to F6 in its own window still roll. */
int RegisterHotKey(void *hwnd, int id, int modifiers, int key)
{
    return 0;
}

int UnregisterHotKey(void *hwnd, int id)
{
    return 0;
}
