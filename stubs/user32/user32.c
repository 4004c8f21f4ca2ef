/*
 * Stand-in for the Windows functions that CalvoTo's Widget calls through P/Invoke, which these machines lack:
 * LoadLibrary and FreeLibrary (kernel32.dll) and LoadString (user32.dll), answering the two strings of
 * shell32.dll's table that name the taskbar verbs, as the Shell32 stand-in names its verbs.
 * Mono passes and takes the strings as UTF-8. The build makes it libuser32.so beside CalvoTo.exe, where
 * Mono finds user32.dll; Mono maps kernel32.dll into the process, so the run script puts it in LD_PRELOAD.
 */
#include <string.h>
#include <strings.h>

static int shell32;

void *LoadLibrary(const char *fileName)
{
    return strcasecmp(fileName, "Shell32.dll") == 0 ? &shell32 : NULL;
}

int FreeLibrary(void *lib)
{
    return lib == &shell32;
}

int LoadString(void *instance, unsigned int id, char *buffer, int bufferMax)
{
    const char *text = NULL;
    if (instance == &shell32 && id == 5386)
        text = "锁定到任务栏(&K)";
    else if (instance == &shell32 && id == 5387)
        text = "从任务栏脱离(&K)";
    if (text == NULL || bufferMax <= 0 || strlen(text) >= (size_t)bufferMax)
        return 0;
    strcpy(buffer, text);
    return (int)strlen(text);
}
