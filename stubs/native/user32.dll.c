/* Stand-in for Windows' user32.dll: this process has one top-level window (the host's game window); MessageBox logs and answers OK. */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define WINDOW ((void *)0x10001)
#define MENU ((void *)0x20001)

typedef int (*WNDENUMPROC)(void *hwnd, uint32_t lParam);

int EnumWindows(WNDENUMPROC proc, uint32_t lParam) { return proc(WINDOW, lParam) ? 1 : 0; }
void *GetParent(void *hWnd) { errno = 0; return NULL; }
int IsWindow(void *hWnd) { return hWnd == WINDOW; }
int IsWindowVisible(void *hWnd) { return hWnd == WINDOW; }

uint32_t GetWindowThreadProcessId(void *hWnd, uint32_t *pid)
{
    if (hWnd != WINDOW) return 0;
    if (pid) *pid = (uint32_t)getpid();
    return (uint32_t)gettid();
}

void *FindWindow(const char *cls, const char *title)
{
    if (cls && strcmp(cls, "UnityWndClass")) return NULL;
    if (title && strcmp(title, program_invocation_short_name)) return NULL;
    return WINDOW;
}

void *FindWindowEx(void *parent, void *after, const char *cls, const char *title)
{
    return parent || after ? NULL : FindWindow(cls, title);
}

void *GetSystemMenu(void *hWnd, uint32_t revert) { return hWnd == WINDOW && !revert ? MENU : NULL; }
uint32_t RemoveMenu(void *hMenu, uint32_t position, uint32_t flags) { return hMenu == MENU; }

static void put_utf8(FILE *f, const uint16_t *s)
{
    for (; s && *s; s++) {
        uint32_t c = *s;
        if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
        if (c < 0x80) fputc(c, f);
        else if (c < 0x800) fprintf(f, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 63));
        else if (c < 0x10000) fprintf(f, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
        else fprintf(f, "%c%c%c%c", 0xF0 | c >> 18, 0x80 | (c >> 12 & 63), 0x80 | (c >> 6 & 63), 0x80 | (c & 63));
    }
}

int MessageBox(void *hWnd, const uint16_t *text, const uint16_t *caption, uint32_t type)
{
    fputs("MessageBox [", stderr);
    put_utf8(stderr, caption);
    fputs("] ", stderr);
    put_utf8(stderr, text);
    fputc('\n', stderr);
    return 1; /* IDOK */
}
