/* Stand-in for the 360 game platform's native SDK: init with a game key, one interface object whose game parameters are the launcher's
   ("k=v&k=v", from GAME_ENGINE_PARAMS or GameEngine_SetParams), and pay windows that show nothing; calls on any other pointer fail. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char engine;
static int inited;
static char params[4096];
static int params_set;

void GameEngine_SetParams(const char *p)
{
    snprintf(params, sizeof params, "%s", p ? p : "");
    params_set = 1;
}

static const char *game_params(void)
{
    const char *e = getenv("GAME_ENGINE_PARAMS");
    return params_set ? params : e ? e : "";
}

/* Copies up to size chars (the caller's buffer holds size + 1) and returns the full length. */
static int copy_out(const char *v, int n, char *out, int size)
{
    if (out && size > 0) {
        int m = n < size ? n : size;
        memcpy(out, v, m);
        out[m] = 0;
    }
    return n;
}

int GameEngine_Init_f(const char *gkey, int type, void *hwnd) { return inited = gkey && *gkey; }
void *GameEngine_GetInterface_f(void) { return inited ? &engine : NULL; }

int GameEngine_Release_f(void *ge)
{
    if (ge != &engine) return 0;
    inited = 0;
    return 1;
}

int IGetGameParam_f(void *ge, char *out, int size)
{
    const char *p = game_params();
    return ge == &engine ? copy_out(p, strlen(p), out, size) : 0;
}

int IGetGameParamByKey_f(void *ge, const char *key, char *out, int size)
{
    size_t k = strlen(key);
    for (const char *p = game_params(); ge == &engine && *p; p += strcspn(p, "&"), p += *p == '&') {
        if (!strncmp(p, key, k) && p[k] == '=') return copy_out(p + k + 1, strcspn(p + k + 1, "&"), out, size);
    }
    return 0;
}

int BShowIapPayWnd_f(void *ge, const char *user, const char *skey, const char *amount)
{
    fprintf(stderr, "360 pay window: user=%s skey=%s amount=%s\n", user, skey, amount);
    return ge == &engine;
}

int BShowMiniPayWnd_f(void *ge, const char *user, const char *skey, const char *amount, const char *rid, const char *pid,
    const char *ext, const char *payKey)
{
    fprintf(stderr, "360 mini pay window: user=%s skey=%s amount=%s role=%s product=%s order=%s\n", user, skey, amount, rid, pid, ext);
    return ge == &engine;
}

int BSetPayWndSize_f(void *ge, int w, int h) { return ge == &engine && w > 0 && h > 0; }
