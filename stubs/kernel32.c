/* Stand-in for kernel32's profile calls off Windows: GLib key files, win.ini in the working folder. */
#include <glib.h>
#include <string.h>

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    GKeyFile *file = g_key_file_new();
    g_key_file_load_from_file(file, path, G_KEY_FILE_KEEP_COMMENTS, NULL);
    g_key_file_set_value(file, section, key, val);
    int saved = g_key_file_save_to_file(file, path, NULL);
    g_key_file_free(file);
    return saved;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    GKeyFile *file = g_key_file_new();
    g_key_file_load_from_file(file, path, G_KEY_FILE_NONE, NULL);
    char *value = g_key_file_get_value(file, section, key, NULL);
    g_strlcpy(buf, value ? value : def, size);
    g_free(value);
    g_key_file_free(file);
    return strlen(buf);
}

int WriteProfileString(const char *section, const char *key, const char *val)
{
    return WritePrivateProfileString(section, key, val, "win.ini");
}

int GetProfileString(const char *section, const char *key, const char *def, char *buf, int size)
{
    return GetPrivateProfileString(section, key, def, buf, size, "win.ini");
}
