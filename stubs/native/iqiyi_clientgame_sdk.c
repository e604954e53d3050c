/* Stand-in for the iqiyi client-game native SDK: Init accepts a user with a sign (token); Startgame, Activate and Pay answer 1 for that
   user, game and server and 0 otherwise; Pay shows nothing and charges nothing. Strings come as {chars, length}, as the caller passes them. */
#include <stdio.h>
#include <string.h>

typedef struct { const char *p; int n; } GoString;

static char user[256];
static int game, server;

int Init_iqiyi_gamesdk(GoString user_id, int game_id, GoString token, int server_order)
{
    if (user_id.n <= 0 || token.n <= 0 || user_id.n >= (int)sizeof user) return 0;
    memcpy(user, user_id.p, user_id.n);
    user[user_id.n] = 0;
    game = game_id;
    server = server_order;
    return 1;
}

static int same(GoString u, int g, int s)
{
    return *user && u.n == (int)strlen(user) && !strncmp(u.p, user, u.n) && g == game && s == server;
}

int Pay(GoString user_id, int game_id, int server_order, int money, GoString extra, GoString order)
{
    fprintf(stderr, "iqiyi pay window: money=%d order=%.*s\n", money, order.n, order.p);
    return same(user_id, game_id, server_order) && money > 0;
}

int Startgame(GoString user_id, int game_id, int server_order) { return same(user_id, game_id, server_order); }
int Activate(GoString user_id, int game_id, int server_order) { return same(user_id, game_id, server_order); }
