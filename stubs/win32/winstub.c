/*
 * Stand-in for the Windows APIs that FW4 and CE99 P/Invoke, for running them under Mono on Linux.
 * It is joined through dllmap lines (KERNEL32.DLL and setupapi.dll -> libwinstub.so) in each exe's config.
 *
 * KERNEL32 INI functions (ANSI; Mono passes UTF-8): GetPrivateProfileInt, GetPrivateProfileString,
 * WritePrivateProfileString, with Windows' rules: section and key names are case-insensitive, values
 * are trimmed and lose one pair of enclosing quotes, a missing key gives the default, writing creates
 * the file, section and key, a NULL key deletes the section and a NULL value deletes the key. Paths:
 * a leading drive "X:" is dropped and every '\' is read as '/'.
 *
 * setupapi device functions: the present devices are the '|'-separated friendly names in the
 * environment variable SETUPAPI_FRIENDLYNAMES (device i <-> name i); SPDRP_FRIENDLYNAME is returned
 * as UTF-8, since Mono reads Marshal.PtrToStringAuto as UTF-8.
 *
 * Build: cc -shared -fPIC -O2 -o libwinstub.so winstub.c
 */
#include <ctype.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAXLINES 4096

static char *lines[MAXLINES];
static int nlines;
/* One file at a time in lines[], as callers on several threads (CE99's watch thread) share it. */
static pthread_mutex_t lines_lock = PTHREAD_MUTEX_INITIALIZER;

static void unix_path(const char *win, char *out, size_t n)
{
	size_t i = 0;
	if (isalpha((unsigned char)win[0]) && win[1] == ':')
		win += 2;
	for (; *win && i + 1 < n; win++)
		out[i++] = (*win == '\\') ? '/' : *win;
	out[i] = 0;
}

static void load(const char *file)
{
	char path[4096], buf[8192];
	FILE *f;
	nlines = 0;
	unix_path(file, path, sizeof path);
	if (!(f = fopen(path, "r")))
		return;
	while (nlines < MAXLINES && fgets(buf, sizeof buf, f)) {
		buf[strcspn(buf, "\r\n")] = 0;
		lines[nlines++] = strdup(buf);
	}
	fclose(f);
}

static int save(const char *file)
{
	char path[4096];
	FILE *f;
	int i;
	unix_path(file, path, sizeof path);
	if (!(f = fopen(path, "w")))
		return 0;
	for (i = 0; i < nlines; i++)
		fprintf(f, "%s\r\n", lines[i]);
	return fclose(f) == 0;
}

static void unload(void)
{
	while (nlines > 0)
		free(lines[--nlines]);
}

/* Copies s[0..len) into out without the blanks around it. */
static void trimmed(const char *s, size_t len, char *out, size_t n)
{
	while (len && isspace((unsigned char)*s))
		s++, len--;
	while (len && isspace((unsigned char)s[len - 1]))
		len--;
	if (len >= n)
		len = n - 1;
	memcpy(out, s, len);
	out[len] = 0;
}

/* "[name]" lines: returns 1 and the trimmed name. */
static int section_of(const char *line, char *name, size_t n)
{
	const char *p = line, *e;
	while (isspace((unsigned char)*p))
		p++;
	if (*p != '[' || !(e = strchr(p, ']')))
		return 0;
	trimmed(p + 1, e - p - 1, name, n);
	return 1;
}

/* "key=value" lines: returns 1 and the trimmed key. */
static int key_of(const char *line, char *name, size_t n)
{
	const char *eq = strchr(line, '=');
	if (!eq)
		return 0;
	trimmed(line, eq - line, name, n);
	return 1;
}

/* Index of the section header, or -1. */
static int find_section(const char *app)
{
	char name[1024];
	int i;
	for (i = 0; i < nlines; i++)
		if (section_of(lines[i], name, sizeof name) && strcasecmp(name, app) == 0)
			return i;
	return -1;
}

/* End (exclusive) of the section that starts at line sec. */
static int section_end(int sec)
{
	char name[1024];
	int i;
	for (i = sec + 1; i < nlines; i++)
		if (section_of(lines[i], name, sizeof name))
			break;
	return i;
}

static int find_key(int sec, const char *key)
{
	char name[1024];
	int i, end = section_end(sec);
	for (i = sec + 1; i < end; i++)
		if (lines[i][0] != ';' && key_of(lines[i], name, sizeof name) && strcasecmp(name, key) == 0)
			return i;
	return -1;
}

/* Reads the value of app/key into out; returns 0 when there is none. */
static int read_value(const char *app, const char *key, const char *file, char *out, size_t n)
{
	int sec, k;
	size_t len;
	pthread_mutex_lock(&lines_lock);
	load(file);
	sec = find_section(app);
	k = sec < 0 ? -1 : find_key(sec, key);
	if (k >= 0) {
		trimmed(strchr(lines[k], '=') + 1, strlen(strchr(lines[k], '=') + 1), out, n);
		len = strlen(out);
		if (len >= 2 && (out[0] == '"' || out[0] == '\'') && out[len - 1] == out[0]) {
			memmove(out, out + 1, len - 2);
			out[len - 2] = 0;
		}
	}
	unload();
	pthread_mutex_unlock(&lines_lock);
	return k >= 0;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
				     char *buf, unsigned int size, const char *file)
{
	char val[8192];
	size_t len;
	if (!buf || size == 0)
		return 0;
	if (!app || !key || !read_value(app, key, file, val, sizeof val)) {
		snprintf(val, sizeof val, "%s", def ? def : "");
		len = strlen(val);
		while (len && val[len - 1] == ' ')
			val[--len] = 0;
	}
	len = strlen(val);
	if (len > size - 1) {
		len = size - 1;
		while (len && ((unsigned char)val[len] & 0xC0) == 0x80)	/* not inside a UTF-8 sequence */
			len--;
	}
	memcpy(buf, val, len);
	buf[len] = 0;
	return (unsigned int)len;
}

unsigned int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
	char val[8192];
	if (!app || !key || !read_value(app, key, file, val, sizeof val) || val[0] == 0)
		return (unsigned int)def;
	return (unsigned int)strtol(val, NULL, (val[0] == '0' && (val[1] == 'x' || val[1] == 'X')) ? 16 : 10);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
	char line[8192];
	int sec, k, end, ok;
	if (!app)
		return 0;
	pthread_mutex_lock(&lines_lock);
	load(file);
	sec = find_section(app);
	if (!key) {			/* delete the whole section */
		if (sec >= 0) {
			end = section_end(sec);
			for (k = sec; k < end; k++)
				free(lines[k]);
			memmove(lines + sec, lines + end, (nlines - end) * sizeof *lines);
			nlines -= end - sec;
		}
	} else {
		k = sec < 0 ? -1 : find_key(sec, key);
		if (!value) {		/* delete the key */
			if (k >= 0) {
				free(lines[k]);
				memmove(lines + k, lines + k + 1, (nlines - k - 1) * sizeof *lines);
				nlines--;
			}
		} else if (nlines + 2 <= MAXLINES) {
			snprintf(line, sizeof line, "%s=%s", key, value);
			if (k >= 0) {
				free(lines[k]);
				lines[k] = strdup(line);
			} else {
				if (sec < 0) {
					snprintf(line, sizeof line, "[%s]", app);
					lines[nlines++] = strdup(line);
					sec = nlines - 1;
					snprintf(line, sizeof line, "%s=%s", key, value);
				}
				/* after the section's last non-blank line */
				for (end = section_end(sec); end > sec + 1 && lines[end - 1][0] == 0; end--)
					;
				memmove(lines + end + 1, lines + end, (nlines - end) * sizeof *lines);
				lines[end] = strdup(line);
				nlines++;
			}
		}
	}
	ok = save(file);
	unload();
	pthread_mutex_unlock(&lines_lock);
	return ok;
}

/* ---- setupapi ---- */

#define SPDRP_FRIENDLYNAME 12
#define REG_SZ 1

typedef struct {
	unsigned int cbSize;
	unsigned char ClassGuid[16];
	unsigned int DevInst;
	void *Reserved;
} SP_DEVINFO_DATA;

/* Friendly name of device i from SETUPAPI_FRIENDLYNAMES into out; returns 0 past the last one. */
static int device_name(unsigned int i, char *out, size_t n)
{
	const char *p = getenv("SETUPAPI_FRIENDLYNAMES"), *e;
	if (!p || !*p)
		return 0;
	for (; i > 0; i--)
		if (!(p = strchr(p, '|')))
			return 0;
		else
			p++;
	e = strchr(p, '|');
	snprintf(out, n, "%.*s", (int)(e ? (size_t)(e - p) : strlen(p)), p);
	return 1;
}

void *SetupDiGetClassDevs(void *guid, void *enumerator, void *hwnd, int flags)
{
	return (void *)1;
}

int SetupDiEnumDeviceInfo(void *set, int index, SP_DEVINFO_DATA *data)
{
	char name[1024];
	if (index < 0 || !device_name((unsigned int)index, name, sizeof name))
		return 0;
	data->DevInst = (unsigned int)index;
	return 1;
}

int SetupDiGetDeviceRegistryProperty(void *set, SP_DEVINFO_DATA *data, unsigned int prop,
				     unsigned int *type, unsigned char *buf, unsigned int size,
				     unsigned int *required)
{
	char name[1024];
	unsigned int need;
	if (prop != SPDRP_FRIENDLYNAME || !device_name(data->DevInst, name, sizeof name))
		return 0;
	need = (unsigned int)strlen(name) + 1;
	if (type)
		*type = REG_SZ;
	if (required)
		*required = need;
	if (!buf || size < need)
		return 0;
	memcpy(buf, name, need);
	return 1;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
	return 1;
}
