/* Stand-in for the native ygpsdk sign-in library that 004_YahooGamePlatform/src/Client.cs calls through DllImport.
 * The real library signs the player in with the platform's launcher; this one answers YGP_Initialize and YGP_GetUser
 * through their callbacks, with success or the failure code that ygpsdk.txt (beside the library, or the file named by
 * YGPSDK_SETTINGS) gives. Built by Game.csproj with gcc into libygpsdk.so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*success_cb)(void);
typedef void (*user_cb)(const char *gpid, const char *id_token);
typedef void (*failure_cb)(int code, const char *message);

/* Reads "key=value" from the settings file into out; returns 0 when the key is not there. */
static int setting(const char *key, char *out, size_t size)
{
    char path[4096], line[512];
    const char *env = getenv("YGPSDK_SETTINGS");
    Dl_info info;
    if (env && *env)
        snprintf(path, sizeof path, "%s", env);
    else if (dladdr((void *)setting, &info) && info.dli_fname) {
        snprintf(path, sizeof path, "%s", info.dli_fname);
        char *slash = strrchr(path, '/');
        snprintf(slash ? slash + 1 : path, sizeof path - (slash ? (size_t)(slash + 1 - path) : 0), "ygpsdk.txt");
    } else
        return 0;
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    size_t n = strlen(key);
    int found = 0;
    while (!found && fgets(line, sizeof line, f))
        if (strncmp(line, key, n) == 0 && line[n] == '=') {
            line[strcspn(line, "\r\n")] = 0;
            snprintf(out, size, "%s", line + n + 1);
            found = 1;
        }
    fclose(f);
    return found;
}

/* The failure code the settings give for a call: 0 (or no setting) is success. */
static int failure_code(const char *key)
{
    char value[64];
    return setting(key, value, sizeof value) ? atoi(value) : 0;
}

void YGP_Initialize(const char *app_id, success_cb on_success, failure_cb on_failure)
{
    int code = failure_code("initialize");
    if (code != 0 || app_id == NULL || *app_id == 0) {
        if (on_failure)
            on_failure(code != 0 ? code : 1, "initialize refused");
    } else if (on_success)
        on_success();
}

void YGP_GetUser(user_cb on_success, failure_cb on_failure)
{
    char gpid[256], token[256];
    int code = failure_code("getuser");
    if (code == 0 && setting("gpid", gpid, sizeof gpid) && setting("idtoken", token, sizeof token)) {
        if (on_success)
            on_success(gpid, token);
    } else if (on_failure)
        on_failure(code != 0 ? code : 2, "no signed-in user");
}
