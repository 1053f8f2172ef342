/*
 * user32.c - stand-in for Windows' user32.dll, for running StatusChecker under Mono on Linux.
 *
 * The program P/Invokes two user32 calls through DllImport("User32.Dll"). Mono's own fallback
 * for that name (libMonoSupportW.so) has no RegisterWindowMessage and answers SendMessage with
 * a fixed 0. Mono probes the folder of the calling assembly first, so a file named "User32.Dll"
 * beside the exe is loaded instead; no dllmap needed. Build it into the output folder:
 *
 *   gcc -shared -fPIC -o <outdir>/User32.Dll stubs/user32.c $(pkg-config --cflags --libs mono-2)
 *
 * Only what the program uses is here:
 *   RegisterWindowMessage(name)  same name (ASCII case ignored, as with Windows atoms) gives
 *                                the same id; new names get ids counting up from 0xC000.
 *   SendMessage(hwnd, msg, w, l) EM_LINEFROMCHAR and EM_LINEINDEX, answered from the TextBox
 *                                that owns hwnd through Mono's embedding API; all else gives 0.
 * Callers come in through P/Invoke, so they are managed threads already attached to Mono.
 */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define EM_LINEINDEX    0xBB
#define EM_LINEFROMCHAR 0xC9

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* ---- RegisterWindowMessage: a growing table, id = 0xC000 + position ---- */

static char **names;
static int count, cap;

int RegisterWindowMessage(const char *name)   /* default CharSet: Mono passes UTF-8 */
{
    int i, id = 0;

    if (name == NULL || *name == '\0')
        return 0;                               /* Win32 fails on an empty name too */
    pthread_mutex_lock(&lock);
    for (i = 0; i < count && id == 0; i++)
        if (strcasecmp(names[i], name) == 0)
            id = 0xC000 + i;
    if (id == 0 && count < 0x4000) {            /* ids stop at 0xFFFF */
        if (count == cap) {
            char **grown = realloc(names, (cap ? cap * 2 : 16) * sizeof *names);
            if (grown != NULL) { names = grown; cap = cap ? cap * 2 : 16; }
        }
        if (count < cap && (names[count] = strdup(name)) != NULL)
            id = 0xC000 + count++;
    }
    pthread_mutex_unlock(&lock);
    return id;                                  /* 0 means failure, as on Windows */
}

/* ---- SendMessage: edit-control line queries, answered by the managed TextBox ---- */

static MonoClass *textboxbase;                  /* System.Windows.Forms.TextBoxBase */
static MonoMethod *from_handle, *sel_start, *text_len, *line_of_char, *first_of_line;

/* Look the managed bits up once; System.Windows.Forms is loaded by the time a handle exists. */
static int init(void)
{
    MonoImage *swf;
    MonoClass *control;

    pthread_mutex_lock(&lock);
    if (first_of_line == NULL && (swf = mono_image_loaded("System.Windows.Forms")) != NULL) {
        control = mono_class_from_name(swf, "System.Windows.Forms", "Control");
        textboxbase = mono_class_from_name(swf, "System.Windows.Forms", "TextBoxBase");
        if (control != NULL && textboxbase != NULL) {
            from_handle = mono_class_get_method_from_name(control, "FromHandle", 1);
            sel_start = mono_class_get_method_from_name(textboxbase, "get_SelectionStart", 0);
            text_len = mono_class_get_method_from_name(textboxbase, "get_TextLength", 0);
            line_of_char = mono_class_get_method_from_name(textboxbase, "GetLineFromCharIndex", 1);
            first_of_line = mono_class_get_method_from_name(textboxbase, "GetFirstCharIndexFromLine", 1);
            if (!from_handle || !sel_start || !text_len || !line_of_char)
                first_of_line = NULL;           /* all or nothing */
        }
    }
    pthread_mutex_unlock(&lock);
    return first_of_line != NULL;
}

/* Call an int-returning instance method (virtual dispatch) with at most one int argument.
 * A managed exception sets *ok to 0. */
static int call(MonoObject *obj, MonoMethod *m, int arg, int *ok)
{
    MonoObject *exc = NULL, *res;
    void *args[1] = { &arg };

    res = mono_runtime_invoke(mono_object_get_virtual_method(obj, m), obj, args, &exc);
    if (exc != NULL || res == NULL) {
        *ok = 0;
        return 0;
    }
    return *(int *)mono_object_unbox(res);
}

/* Zero-based line holding char index idx. Mono's GetLineFromCharIndex counts from 1 (its
 * GetFirstCharIndexFromLine counts from 0, as on Windows), so take the line of index 0 off.
 * Both count word-wrapped rows as lines, like a Win32 edit control. */
static int line_of(MonoObject *box, int idx, int *ok)
{
    return call(box, line_of_char, idx, ok) - call(box, line_of_char, 0, ok);
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    MonoObject *exc = NULL, *box;
    void *args[1] = { &hwnd };
    int ok = 1, len, line, r;

    (void)lparam;                               /* unused by both messages */
    if ((msg != EM_LINEFROMCHAR && msg != EM_LINEINDEX) || !init())
        return 0;
    box = mono_runtime_invoke(from_handle, NULL, args, &exc);   /* Control.FromHandle(hwnd) */
    if (exc != NULL || box == NULL || mono_object_isinst(box, textboxbase) == NULL)
        return 0;                               /* not a text box: nothing sensible to say */

    if (msg == EM_LINEFROMCHAR) {
        /* wParam: char index, or -1 for the caret / selection start. Past the end: last line. */
        len = call(box, text_len, 0, &ok);
        if (wparam == -1)
            wparam = call(box, sel_start, 0, &ok);
        if (wparam < 0 || wparam > len)
            wparam = len;
        r = line_of(box, wparam, &ok);
    } else {
        /* wParam: line number, or -1 for the caret's line (taken as the selection start, as
         * Mono has no separate caret position). Line past the end: -1. */
        line = wparam;
        if (line == -1)
            line = line_of(box, call(box, sel_start, 0, &ok), &ok);
        r = line < 0 ? -1 : call(box, first_of_line, line, &ok);
    }
    return ok ? r : 0;
}
