/* Stand-in for user32, the Windows API library (the host system, not on this machine): the one entry
   point the program calls at start. No key state can be read here, so no key is ever held. The
   program's .config maps user32 to this library under Mono. */
short GetAsyncKeyState(int vKey)
{
    (void)vKey;
    return 0;
}
