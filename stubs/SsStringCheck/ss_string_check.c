/*
 * Stands in for the native Windows library ss_string_check.dll (and kernel32's SetDllDirectory),
 * which part 013 (CampaignEditor.BrameRia.SsStringConverter / Utilities) calls through DllImport.
 * Written from those callers and from 002's SQLite functions that use them: every function reads
 * a NUL-terminated UTF-8 text and a mode made of the SsStringConverter.Argument flags naming
 * character classes; the output buffer is as long as the input, terminator included, and is
 * never written past that length.
 */
#include <string.h>

enum {
	IS_CTRL_CODE = 0x0001,
	IS_SPACE = 0x0002,
	IS_ASCII = 0x0004,
	IS_MULTI = 0x0008,
	IS_DEPENDENCE = 0x0010,
	NEED_MAPPING = 0x0020,
	VALID_KW = 0x0040,
	VALID_TEXT_AD = 0x0080
};

/* Decodes one UTF-8 character at s (valid UTF-8, as .NET writes it); returns its byte length. */
static int next_char(const unsigned char *s, unsigned int *cp)
{
	if (s[0] < 0x80) { *cp = s[0]; return 1; }
	if ((s[0] & 0xE0) == 0xC0 && s[1]) { *cp = ((s[0] & 0x1F) << 6) | (s[1] & 0x3F); return 2; }
	if ((s[0] & 0xF0) == 0xE0 && s[1] && s[2]) {
		*cp = ((s[0] & 0x0F) << 12) | ((s[1] & 0x3F) << 6) | (s[2] & 0x3F); return 3;
	}
	if ((s[0] & 0xF8) == 0xF0 && s[1] && s[2] && s[3]) {
		*cp = ((s[0] & 0x07) << 18) | ((s[1] & 0x3F) << 12) | ((s[2] & 0x3F) << 6) | (s[3] & 0x3F); return 4;
	}
	*cp = s[0];
	return 1;
}

/* The Argument flags (character classes) that one character belongs to. */
static unsigned int classes(unsigned int cp)
{
	unsigned int c = 0;
	if (cp < 0x20 || (cp >= 0x7F && cp < 0xA0)) c |= IS_CTRL_CODE;
	if (cp == 0x20 || cp == 0x3000) c |= IS_SPACE;
	if (cp > 0x20 && cp < 0x7F) c |= IS_ASCII;
	if (cp >= 0x80) c |= IS_MULTI;
	/* Machine-dependent characters: letterlike symbols, Roman numerals, circled numbers,
	   enclosed and squared CJK. */
	if ((cp >= 0x2100 && cp <= 0x218F) || (cp >= 0x2460 && cp <= 0x24FF) || (cp >= 0x3200 && cp <= 0x33FF))
		c |= IS_DEPENDENCE;
	/* Characters the program maps to another width: full-width ASCII and half-width katakana. */
	if ((cp >= 0xFF01 && cp <= 0xFF5E) || (cp >= 0xFF61 && cp <= 0xFF9F)) c |= NEED_MAPPING;
	return c;
}

/* Nonzero when the text holds a character of a class in mode; with VALID_KW or VALID_TEXT_AD,
   also nonzero when it holds no control code and no machine-dependent character. */
int check_string(const unsigned char *buffer, unsigned int mode)
{
	unsigned int cp, all = 0;
	for (const unsigned char *p = buffer; *p; ) {
		p += next_char(p, &cp);
		all |= classes(cp);
	}
	if (all & mode) return 1;
	if ((mode & (VALID_KW | VALID_TEXT_AD)) && !(all & (IS_CTRL_CODE | IS_DEPENDENCE))) return 1;
	return 0;
}

/* Copies the characters whose classes do (keep != 0) or do not (keep == 0) meet mode. */
static int filter(const unsigned char *buffer, unsigned int mode, unsigned char *bytes, int keep)
{
	unsigned int cp;
	int n = 0;
	for (const unsigned char *p = buffer; *p; ) {
		int len = next_char(p, &cp);
		if (((classes(cp) & mode) != 0) == (keep != 0)) {
			memcpy(bytes + n, p, len);
			n += len;
		}
		p += len;
	}
	bytes[n] = 0;
	return n;
}

/* Keeps only the characters of the classes in mode; returns the output's byte length. */
int good_string(const unsigned char *buffer, unsigned int mode, unsigned char *bytes)
{
	return filter(buffer, mode, bytes, 1);
}

/* Removes the characters of the classes in mode; returns the output's byte length. */
int bad_string(const unsigned char *buffer, unsigned int mode, unsigned char *bytes)
{
	return filter(buffer, mode, bytes, 0);
}

/* Replaces each run of characters of the classes in mode by replace_string (cut short where the
   output would outgrow the input); returns the output's byte length. */
int dedupe_string(const unsigned char *buffer, unsigned int mode, const unsigned char *replace_string,
	unsigned char *bytes)
{
	size_t limit = strlen((const char *)buffer), rlen = strlen((const char *)replace_string), n = 0;
	unsigned int cp;
	int in_run = 0;
	for (const unsigned char *p = buffer; *p; ) {
		int len = next_char(p, &cp);
		if (classes(cp) & mode) {
			if (!in_run) {
				size_t k = rlen < limit - n ? rlen : limit - n;
				memcpy(bytes + n, replace_string, k);
				n += k;
			}
			in_run = 1;
		} else {
			if (n + len > limit) break;
			memcpy(bytes + n, p, len);
			n += len;
			in_run = 0;
		}
		p += len;
	}
	bytes[n] = 0;
	return (int)n;
}

/* Removes the characters of the classes in mode from both ends; returns the output's byte length. */
int trim_string(const unsigned char *buffer, unsigned int mode, unsigned char *bytes)
{
	const unsigned char *start = NULL, *end = buffer;
	unsigned int cp;
	for (const unsigned char *p = buffer; *p; ) {
		int len = next_char(p, &cp);
		if (!(classes(cp) & mode)) {
			if (!start) start = p;
			end = p + len;
		}
		p += len;
	}
	size_t n = start ? (size_t)(end - start) : 0;
	if (n) memcpy(bytes, start, n);
	bytes[n] = 0;
	return (int)n;
}

/* kernel32's SetDllDirectory: remembers the folder the Windows build loads the library from.
   Here the library is found through the dllmap beside the assembly, so nothing else reads it. */
static char dll_directory[4096];

int SetDllDirectory(const char *path)
{
	if (!path) { dll_directory[0] = 0; return 1; }
	size_t len = strlen(path);
	if (len >= sizeof dll_directory) return 0;
	memcpy(dll_directory, path, len + 1);
	return 1;
}
