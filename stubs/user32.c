/* Stand-in for the Windows desktop's user32.dll, built to libuser32.so, which Mono loads for
   "user32.dll". It sets no wallpaper and registers no hotkey: it prints the wallpaper file it is
   handed and answers success. */
#include <stdio.h>

int SystemParametersInfo(int action, int param, const char *file, int flags)
{
    printf("SystemParametersInfo: %s\n", file);
    fflush(stdout);
    return 1;
}

int RegisterHotKey(void *window, int id, int modifiers, int key)
{
    return 1;
}
