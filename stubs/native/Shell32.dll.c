/* Stand-in for Windows' Shell32.dll: ShellExecute "open" starts an executable file with its parameters; 2 (file not found) otherwise. */
#include <spawn.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

extern char **environ;

int ShellExecute(void *hwnd, const char *op, const char *file, const char *params, const char *dir, int show)
{
    fprintf(stderr, "ShellExecute %s %s %s\n", op ? op : "open", file ? file : "", params ? params : "");
    if (!file || access(file, X_OK) != 0) return 2;
    char *argv[] = { (char *)file, (char *)(params ? params : ""), NULL };
    pid_t pid;
    return posix_spawn(&pid, file, NULL, NULL, argv, environ) == 0 ? 33 : 2;
}
