/* Stand-in for the Windows user32 and wtsapi32 calls that 001 makes (single-instance activation,
   session-lock notices): built into libwin32stub.so and mapped in App.config. There is no Windows
   message queue here, so broadcasts reach no other window. */
#include <stdlib.h>
#include <string.h>

static char *names[256];
static int count;

/* Each distinct name gets its own id from 0xC000 up, as registered window messages do. */
int RegisterWindowMessage(const char *name)
{
    for (int i = 0; i < count; i++)
        if (strcmp(names[i], name) == 0) return 0xC000 + i;
    if (count == 256) return 0;
    names[count] = strdup(name);
    return 0xC000 + count++;
}

/* No window of another process is known, so nothing is delivered. */
int SendMessageA(void *hwnd, int msg, void *wparam, void *lparam) { return 0; }
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam) { return 0; }
int ShowWindow(void *hwnd, int show) { return 0; }
int SetForegroundWindow(void *hwnd) { return 0; }

/* Registration succeeds; no session change is ever reported. */
int WTSRegisterSessionNotification(void *hwnd, int flags) { return 1; }
int WTSUnRegisterSessionNotification(void *hwnd) { return 1; }
