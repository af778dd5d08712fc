/*
 * Stand-in for the Win32 DLLs (KERNEL32, user32) and the accounting system's
 * SDK (MGWSERVICIOS.DLL) that the program calls through DllImport; Mono on
 * Linux has none of them. Built with gcc by the build; mapped in src/App.config
 * with dllmap. Only the functions that a line of src/ calls are here.
 *
 *   gcc -shared -fPIC -O2 -o libwinstubs.so winstubs.c
 *
 * Strings arrive as UTF-8 char* (Mono's marshaling for CharSet.Ansi).
 *
 * KERNEL32  GetPrivateProfileString / WritePrivateProfileString read and write
 *           one key of the named INI file (ClsAdministradorINI);
 *           SetCurrentDirectory is a real chdir; SetProcessWorkingSetSize has
 *           nothing to trim.
 * user32    ReleaseCapture, SendMessage: no-ops (the forms use them only to
 *           drag a borderless window).
 * MGWSERVICIOS.DLL  The accounting system (CONTPAQi SDK) is not on this
 *           machine: every int call returns error code 1, void calls do
 *           nothing, and fError explains that the SDK is not installed.
 */

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

/* ------------------------------------------------------------------------ */
/* Helpers                                                                   */
/* ------------------------------------------------------------------------ */

/* Windows path -> POSIX path: backslashes become slashes. Caller frees. */
static char *to_posix_path(const char *path)
{
    char *p, *s;
    if (path == NULL)
        return NULL;
    p = strdup(path);
    if (p == NULL)
        return NULL;
    for (s = p; *s; s++)
        if (*s == '\\')
            *s = '/';
    return p;
}

static int is_blank(char c)
{
    return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\v' || c == '\f';
}

static char ascii_lower(char c)
{
    return (c >= 'A' && c <= 'Z') ? (char)(c - 'A' + 'a') : c;
}

/* Case-insensitive (ASCII) compare of span [a, a+an) with C string b. */
static int span_ieq(const char *a, size_t an, const char *b)
{
    size_t i;
    for (i = 0; i < an; i++) {
        if (b[i] == '\0' || ascii_lower(a[i]) != ascii_lower(b[i]))
            return 0;
    }
    return b[an] == '\0';
}

/* Trim blanks on both sides of a span. */
static void trim_span(const char **p, size_t *n)
{
    while (*n > 0 && is_blank(**p)) {
        (*p)++;
        (*n)--;
    }
    while (*n > 0 && is_blank((*p)[*n - 1]))
        (*n)--;
}

/* Length of the longest prefix of s (at most max bytes) that does not cut a
 * UTF-8 multi-byte sequence in half. */
static size_t utf8_prefix(const char *s, size_t len, size_t max)
{
    size_t n;
    if (len <= max)
        return len;
    n = max;
    /* Step back over continuation bytes so the cut lands on a lead byte. */
    while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80)
        n--;
    return n;
}

/* ------------------------------------------------------------------------ */
/* INI file model                                                            */
/* ------------------------------------------------------------------------ */

enum { L_OTHER, L_SECTION, L_KEY };

struct ini_line {
    const char *text;   /* line without its end-of-line bytes */
    size_t len;
    int kind;           /* L_OTHER (blank/comment/junk), L_SECTION, L_KEY */
    const char *name;   /* section name or key, trimmed */
    size_t name_len;
    const char *value;  /* key value, trimmed (L_KEY only) */
    size_t value_len;
};

struct ini_file {
    char *data;         /* whole file contents, or NULL if it did not exist */
    size_t size;
    int bom;            /* file started with a UTF-8 byte order mark */
    const char *eol;    /* line ending to write: the file's own, else CRLF */
    struct ini_line *lines;
    size_t count;
};

static void classify(struct ini_line *l)
{
    const char *p = l->text;
    size_t n = l->len;

    trim_span(&p, &n);
    l->kind = L_OTHER;
    l->name = l->value = NULL;
    l->name_len = l->value_len = 0;
    if (n == 0 || *p == ';')
        return;
    if (*p == '[') {
        const char *close = memchr(p + 1, ']', n - 1);
        l->kind = L_SECTION;
        l->name = p + 1;
        l->name_len = close ? (size_t)(close - (p + 1)) : n - 1;
        trim_span(&l->name, &l->name_len);
        return;
    }
    l->kind = L_KEY;
    {
        const char *eq = memchr(p, '=', n);
        if (eq) {
            l->name = p;
            l->name_len = (size_t)(eq - p);
            l->value = eq + 1;
            l->value_len = n - (size_t)(eq + 1 - p);
        } else {
            /* A bare word is a key with an empty value. */
            l->name = p;
            l->name_len = n;
            l->value = p + n;
            l->value_len = 0;
        }
        trim_span(&l->name, &l->name_len);
        trim_span(&l->value, &l->value_len);
    }
}

static void ini_free(struct ini_file *f)
{
    free(f->data);
    free(f->lines);
    memset(f, 0, sizeof(*f));
}

/* Loads and parses the file. Returns 0 on success (a missing file is a
 * success with data == NULL and no lines), -1 on an error. */
static int ini_load(const char *path, struct ini_file *f)
{
    FILE *fp;
    char *buf = NULL;
    size_t cap = 0, len = 0, start, i, nlines;
    const char *body;
    size_t body_len;

    memset(f, 0, sizeof(*f));
    f->eol = "\r\n";
    fp = fopen(path, "rb");
    if (fp == NULL)
        return 0;
    for (;;) {
        size_t got;
        if (cap - len < 4096) {
            char *nb;
            cap = cap ? cap * 2 : 8192;
            nb = realloc(buf, cap + 1);
            if (nb == NULL) {
                free(buf);
                fclose(fp);
                return -1;
            }
            buf = nb;
        }
        got = fread(buf + len, 1, cap - len, fp);
        len += got;
        if (got == 0)
            break;
    }
    if (ferror(fp)) {
        free(buf);
        fclose(fp);
        return -1;
    }
    fclose(fp);
    if (buf == NULL) {
        buf = malloc(1);
        if (buf == NULL)
            return -1;
    }
    buf[len] = '\0';
    f->data = buf;
    f->size = len;

    body = buf;
    body_len = len;
    if (body_len >= 3 && (unsigned char)body[0] == 0xEF &&
        (unsigned char)body[1] == 0xBB && (unsigned char)body[2] == 0xBF) {
        f->bom = 1;
        body += 3;
        body_len -= 3;
    }

    /* Keep the file's own line ending style when rewriting it. */
    {
        const char *nl = memchr(body, '\n', body_len);
        if (nl != NULL)
            f->eol = (nl > body && nl[-1] == '\r') ? "\r\n" : "\n";
    }

    nlines = 1;
    for (i = 0; i < body_len; i++)
        if (body[i] == '\n')
            nlines++;
    f->lines = calloc(nlines, sizeof(*f->lines));
    if (f->lines == NULL) {
        ini_free(f);
        return -1;
    }
    start = 0;
    for (i = 0; i <= body_len; i++) {
        if (i == body_len || body[i] == '\n') {
            struct ini_line *l;
            size_t n = i - start;
            if (i == body_len && n == 0)
                break; /* nothing after the final newline */
            l = &f->lines[f->count++];
            l->text = body + start;
            if (n > 0 && l->text[n - 1] == '\r')
                n--;
            l->len = n;
            classify(l);
            start = i + 1;
        }
    }
    return 0;
}

/* Index of the first section header named `section`, or -1. */
static long ini_find_section(const struct ini_file *f, const char *section)
{
    size_t i;
    for (i = 0; i < f->count; i++)
        if (f->lines[i].kind == L_SECTION &&
            span_ieq(f->lines[i].name, f->lines[i].name_len, section))
            return (long)i;
    return -1;
}

/* One past the last line that belongs to the section starting at `sec`. */
static size_t ini_section_end(const struct ini_file *f, size_t sec)
{
    size_t i;
    for (i = sec + 1; i < f->count; i++)
        if (f->lines[i].kind == L_SECTION)
            break;
    return i;
}

/* Index of the first line holding `key` inside the section at `sec`, or -1. */
static long ini_find_key(const struct ini_file *f, size_t sec, const char *key)
{
    size_t i, end = ini_section_end(f, sec);
    for (i = sec + 1; i < end; i++)
        if (f->lines[i].kind == L_KEY &&
            span_ieq(f->lines[i].name, f->lines[i].name_len, key))
            return (long)i;
    return -1;
}

/* ------------------------------------------------------------------------ */
/* Growable output buffer                                                    */
/* ------------------------------------------------------------------------ */

struct outbuf {
    char *p;
    size_t len, cap;
    int failed;
};

static void out_put(struct outbuf *o, const char *s, size_t n)
{
    if (o->failed || n == 0)
        return;
    if (o->len + n > o->cap) {
        size_t ncap = o->cap ? o->cap : 1024;
        char *np;
        while (ncap < o->len + n)
            ncap *= 2;
        np = realloc(o->p, ncap);
        if (np == NULL) {
            o->failed = 1;
            return;
        }
        o->p = np;
        o->cap = ncap;
    }
    memcpy(o->p + o->len, s, n);
    o->len += n;
}

static void out_str(struct outbuf *o, const char *s)
{
    out_put(o, s, strlen(s));
}

static void out_line(struct outbuf *o, const struct ini_file *f, size_t i)
{
    out_put(o, f->lines[i].text, f->lines[i].len);
    out_str(o, f->eol);
}

/* ------------------------------------------------------------------------ */
/* KERNEL32                                                                  */
/* ------------------------------------------------------------------------ */

EXPORT int GetPrivateProfileString(const char *section, const char *key,
                                   const char *def, char *retVal, int size,
                                   const char *filePath)
{
    struct ini_file f;
    char *path;
    const char *val = NULL;
    size_t vlen = 0, n;
    int found = 0;

    if (retVal == NULL || size <= 0)
        return 0;
    retVal[0] = '\0';
    if (section == NULL || key == NULL)
        return 0; /* the name lists; ClsAdministradorINI always names both */

    /* An unreadable or missing file behaves as an empty one. */
    memset(&f, 0, sizeof(f));
    path = to_posix_path(filePath);
    if (path != NULL)
        ini_load(path, &f);
    free(path);

    {
        long sec = ini_find_section(&f, section);
        if (sec >= 0) {
            long k = ini_find_key(&f, (size_t)sec, key);
            if (k >= 0) {
                val = f.lines[k].value;
                vlen = f.lines[k].value_len;
                found = 1;
                /* Windows drops one pair of matching surrounding quotes. */
                if (vlen >= 2 && (val[0] == '"' || val[0] == '\'') &&
                    val[vlen - 1] == val[0]) {
                    val++;
                    vlen -= 2;
                }
            }
        }
    }
    if (!found) {
        /* Missing: the default (NULL means ""), trailing blanks removed. */
        val = def ? def : "";
        vlen = strlen(val);
        while (vlen > 0 && is_blank(val[vlen - 1]))
            vlen--;
    }

    n = utf8_prefix(val, vlen, (size_t)size - 1);
    memcpy(retVal, val, n);
    retVal[n] = '\0';
    ini_free(&f);
    return (int)n;
}

/* The C# side declares the return as long (64-bit). */
EXPORT int64_t WritePrivateProfileString(const char *section, const char *key,
                                         const char *val, const char *filePath)
{
    struct ini_file f;
    struct outbuf o = {0};
    char *path;
    long sec;
    size_t i;
    FILE *fp;
    int ok;

    /* key == NULL or val == NULL would delete; ClsAdministradorINI always writes a value. */
    if (section == NULL || key == NULL || val == NULL || filePath == NULL)
        return 0;
    path = to_posix_path(filePath);
    if (path == NULL)
        return 0;
    if (ini_load(path, &f) != 0) {
        free(path);
        return 0;
    }
    if (f.bom)
        out_put(&o, "\xEF\xBB\xBF", 3);

    sec = ini_find_section(&f, section);

    if (sec >= 0) {
        long k = ini_find_key(&f, (size_t)sec, key);
        if (k >= 0) {
            /* Replace in place, keeping the key's original spelling. */
            for (i = 0; i < f.count; i++) {
                if (i == (size_t)k) {
                    out_put(&o, f.lines[i].name, f.lines[i].name_len);
                    out_str(&o, "=");
                    out_str(&o, val);
                    out_str(&o, f.eol);
                } else {
                    out_line(&o, &f, i);
                }
            }
        } else {
            /* New key: after the last non-blank line of the section. */
            size_t end = ini_section_end(&f, (size_t)sec);
            size_t after = (size_t)sec;
            for (i = (size_t)sec + 1; i < end; i++) {
                const char *p = f.lines[i].text;
                size_t n = f.lines[i].len;
                trim_span(&p, &n);
                if (n > 0)
                    after = i;
            }
            for (i = 0; i < f.count; i++) {
                out_line(&o, &f, i);
                if (i == after) {
                    out_str(&o, key);
                    out_str(&o, "=");
                    out_str(&o, val);
                    out_str(&o, f.eol);
                }
            }
        }
    } else {
        /* New section at the end of the file, after a blank line. */
        for (i = 0; i < f.count; i++)
            out_line(&o, &f, i);
        if (f.count > 0) {
            const char *p = f.lines[f.count - 1].text;
            size_t n = f.lines[f.count - 1].len;
            trim_span(&p, &n);
            if (n > 0)
                out_str(&o, f.eol);
        }
        out_str(&o, "[");
        out_str(&o, section);
        out_str(&o, "]");
        out_str(&o, f.eol);
        out_str(&o, key);
        out_str(&o, "=");
        out_str(&o, val);
        out_str(&o, f.eol);
    }
    ini_free(&f);

    if (o.failed) {
        free(o.p);
        free(path);
        return 0;
    }
    fp = fopen(path, "wb");
    free(path);
    if (fp == NULL) {
        free(o.p);
        return 0;
    }
    ok = (o.len == 0 || fwrite(o.p, 1, o.len, fp) == o.len);
    ok = (fclose(fp) == 0) && ok;
    free(o.p);
    return ok ? 1 : 0;
}

EXPORT int SetCurrentDirectory(const char *dir)
{
    char *path = to_posix_path(dir);
    int ok;
    if (path == NULL)
        return 0;
    ok = chdir(path) == 0;
    free(path);
    return ok ? 1 : 0;
}

EXPORT int SetProcessWorkingSetSize(void *process, int minSize, int maxSize)
{
    (void)process;
    (void)minSize;
    (void)maxSize;
    return 1; /* nothing to trim */
}

/* ------------------------------------------------------------------------ */
/* user32                                                                    */
/* ------------------------------------------------------------------------ */

EXPORT int ReleaseCapture(void)
{
    return 0;
}

EXPORT int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    (void)hWnd;
    (void)msg;
    (void)wParam;
    (void)lParam;
    return 0;
}

/* ------------------------------------------------------------------------ */
/* MGWSERVICIOS.DLL (accounting system SDK): not installed                   */
/* ------------------------------------------------------------------------ */

#define SDK_NOT_INSTALLED 1

static const char sdk_message[] =
    "El sistema de contabilidad (SDK) no esta instalado en este equipo";

EXPORT void fError(int NumeroError, char *Mensaje, int Longitud)
{
    size_t n;
    (void)NumeroError;
    if (Mensaje == NULL || Longitud <= 0)
        return;
    n = strlen(sdk_message);
    if (n > (size_t)Longitud - 1)
        n = (size_t)Longitud - 1;
    memcpy(Mensaje, sdk_message, n);
    Mensaje[n] = '\0';
}

EXPORT int fLeeDatoDocumento(const char *aCampo, char *aValor, int aLen)
{
    (void)aCampo;
    if (aValor != NULL && aLen > 0)
        aValor[0] = '\0';
    return SDK_NOT_INSTALLED;
}

EXPORT int fBuscarDocumento(const char *aCodConcepto, const char *aSerie,
                            const char *aFolio)
{
    (void)aCodConcepto;
    (void)aSerie;
    (void)aFolio;
    return SDK_NOT_INSTALLED;
}

EXPORT int fDocumentoBloqueado(int *aBloqueado)
{
    (void)aBloqueado;
    return SDK_NOT_INSTALLED;
}

EXPORT int fDesbloqueaDocumento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fInicioSesionSDKCONTPAQi(const char *aCampo, const char *aValor)
{
    (void)aCampo;
    (void)aValor;
    return SDK_NOT_INSTALLED;
}

EXPORT void fTerminaSDK(void)
{
}

EXPORT int fAbreEmpresa(const char *Directorio)
{
    (void)Directorio;
    return SDK_NOT_INSTALLED;
}

EXPORT void fCierraEmpresa(void)
{
}

EXPORT void fInicioSesionSDK(const char *aUsuario, const char *aContrasenia)
{
    (void)aUsuario;
    (void)aContrasenia;
}

EXPORT int fSetNombrePAQ(const char *aNombrePAQ)
{
    (void)aNombrePAQ;
    return SDK_NOT_INSTALLED;
}

EXPORT int fBorraDocumento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fAltaDocumento(int *aIdDocumento, void *atDocumento)
{
    (void)aIdDocumento;
    (void)atDocumento;
    return SDK_NOT_INSTALLED;
}

EXPORT int fAltaMovimiento(int aIdDocumento, int *aIdMovimiento,
                           void *atMovimiento)
{
    (void)aIdDocumento;
    (void)aIdMovimiento;
    (void)atMovimiento;
    return SDK_NOT_INSTALLED;
}

EXPORT int fEditarDocumento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fSiguienteFolio(const char *aCodigoConcepto, const char *aSerie,
                           double *aFolio)
{
    (void)aCodigoConcepto;
    (void)aSerie;
    (void)aFolio;
    return SDK_NOT_INSTALLED;
}

EXPORT int fSetDatoDocumento(const char *aCampo, const char *aValor)
{
    (void)aCampo;
    (void)aValor;
    return SDK_NOT_INSTALLED;
}

EXPORT int fGuardaDocumento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fEditarMovimiento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fSetDatoMovimiento(const char *aCampo, const char *aValor)
{
    (void)aCampo;
    (void)aValor;
    return SDK_NOT_INSTALLED;
}

EXPORT int fGuardaMovimiento(void)
{
    return SDK_NOT_INSTALLED;
}

EXPORT int fEmitirDocumento(const char *aCodConcepto, const char *aSerie,
                            double aFolio, const char *aPassword,
                            const char *aArchivoAdicional)
{
    (void)aCodConcepto;
    (void)aSerie;
    (void)aFolio;
    (void)aPassword;
    (void)aArchivoAdicional;
    return SDK_NOT_INSTALLED;
}

EXPORT int fEntregEnDiscoXML(const char *aCodConcepto, const char *aSerie,
                             double aFolio, int aFormato,
                             const char *aFormatoAmigable)
{
    (void)aCodConcepto;
    (void)aSerie;
    (void)aFolio;
    (void)aFormato;
    (void)aFormatoAmigable;
    return SDK_NOT_INSTALLED;
}
