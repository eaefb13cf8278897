/* Stand-in for CoreDll.dll, the Windows CE kernel library, which a desktop can't have.
 * Only the four calls clsHelp makes, done with POSIX: CreateProcess starts the named
 * program (looked up on PATH) with the command line as its one argument. */
#include <errno.h>
#include <spawn.h>
#include <stdint.h>
#include <sys/wait.h>
#include <time.h>

extern char **environ;

typedef struct {
    intptr_t hProcess;
    intptr_t hThread;
    int dwProcessId;
    int dwThreadId;
} PROCESS_INFORMATION;

#define WAIT_OBJECT_0 0
#define WAIT_TIMEOUT 258

static int last_error;

int CreateProcess(const char *image, const char *cmdLine, void *processAttributes, void *threadAttributes,
                  int inheritHandles, int creationFlags, void *environment, void *currentDir,
                  unsigned char *startupInfo, PROCESS_INFORMATION *pi)
{
    pid_t pid;
    char *argv[] = { (char *)image, (char *)cmdLine, 0 };
    int rc = posix_spawnp(&pid, image, 0, 0, argv, environ);
    if (rc != 0) {
        last_error = rc;
        return 0;
    }
    pi->hProcess = pid;
    pi->hThread = 0;
    pi->dwProcessId = pid;
    pi->dwThreadId = 0;
    return 1;
}

/* Waits up to wait milliseconds (0 polls, a negative value waits for ever) for the process to end. */
int WaitForSingleObject(intptr_t handle, int wait)
{
    struct timespec step = { 0, 10 * 1000 * 1000 };
    int waited = 0;
    for (;;) {
        pid_t rc = waitpid((pid_t)handle, 0, WNOHANG);
        if (rc != 0)
            return WAIT_OBJECT_0;
        if (wait >= 0 && waited >= wait)
            return WAIT_TIMEOUT;
        nanosleep(&step, 0);
        waited += 10;
    }
}

int GetLastError(void)
{
    return last_error;
}

int CloseHandle(intptr_t handle)
{
    return 1;
}
