/* Stand-in for the Windows shell's Shell32.dll, built as libShell32.so where Windows is absent.
   It holds the one function the program calls. There is no shell here to tell of a changed file
   association, so it does nothing. */
int SHChangeNotify(int eventId, int flags, void *item1, void *item2)
{
    return 0;
}
