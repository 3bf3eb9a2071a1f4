/*
 * Stand-in for user32.dll (built as libuser32.so).
 * PostMessage hands the message to the Windows Forms window it names: window handles under Mono are WinForms
 * handles, so the message goes into Mono's own WinForms queue (System.Windows.Forms.XplatUI.PostMessage) through
 * the runtime's embedding API, and reaches the control's WndProc on the UI thread.  The window-manager calls
 * (system menu, window placement, redraw lock), the DDE lParam helpers, SendMessage (used for DDE only) and
 * MessageBeep are plain stand-ins: a Mono window has no Win32 system menu or placement to read.  DestroyIcon
 * releases an icon that Shell32's SHGetFileInfo handed out: a libgdiplus bitmap.
 */
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <unistd.h>

typedef void *(*get_root_domain_fn)(void);
typedef void *(*domain_get_fn)(void);
typedef void *(*thread_attach_fn)(void *domain);
typedef void *(*image_loaded_fn)(const char *name);
typedef void *(*class_from_name_fn)(void *image, const char *ns, const char *name);
typedef void *(*method_from_name_fn)(void *klass, const char *name, int nargs);
typedef void *(*runtime_invoke_fn)(void *method, void *obj, void **params, void **exc);
typedef void *(*object_unbox_fn)(void *obj);
typedef void *(*enter_unsafe_fn)(void **stackdata);
typedef void (*exit_unsafe_fn)(void *cookie, void **stackdata);

static struct
{
	get_root_domain_fn get_root_domain;
	domain_get_fn domain_get;
	thread_attach_fn thread_attach;
	image_loaded_fn image_loaded;
	class_from_name_fn class_from_name;
	method_from_name_fn method_from_name;
	runtime_invoke_fn runtime_invoke;
	object_unbox_fn object_unbox;
	enter_unsafe_fn enter_unsafe;
	exit_unsafe_fn exit_unsafe;
} mono;

static void *postMethod;	/* XplatUI.PostMessage(IntPtr, Msg, IntPtr, IntPtr), resolved once */
static pthread_mutex_t resolveLock = PTHREAD_MUTEX_INITIALIZER;

static int resolve_runtime(void)
{
	if (mono.runtime_invoke != NULL)
		return 1;
	mono.get_root_domain = (get_root_domain_fn)dlsym(RTLD_DEFAULT, "mono_get_root_domain");
	mono.domain_get = (domain_get_fn)dlsym(RTLD_DEFAULT, "mono_domain_get");
	mono.thread_attach = (thread_attach_fn)dlsym(RTLD_DEFAULT, "mono_thread_attach");
	mono.image_loaded = (image_loaded_fn)dlsym(RTLD_DEFAULT, "mono_image_loaded");
	mono.class_from_name = (class_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_from_name");
	mono.method_from_name = (method_from_name_fn)dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
	mono.object_unbox = (object_unbox_fn)dlsym(RTLD_DEFAULT, "mono_object_unbox");
	mono.enter_unsafe = (enter_unsafe_fn)dlsym(RTLD_DEFAULT, "mono_threads_enter_gc_unsafe_region");
	mono.exit_unsafe = (exit_unsafe_fn)dlsym(RTLD_DEFAULT, "mono_threads_exit_gc_unsafe_region");
	if (mono.get_root_domain == NULL || mono.domain_get == NULL || mono.thread_attach == NULL
		|| mono.image_loaded == NULL || mono.class_from_name == NULL || mono.method_from_name == NULL
		|| mono.object_unbox == NULL || mono.enter_unsafe == NULL || mono.exit_unsafe == NULL)
		return 0;
	mono.runtime_invoke = (runtime_invoke_fn)dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
	return mono.runtime_invoke != NULL;
}

/* Finds XplatUI.PostMessage once WinForms is loaded; the caller is inside the GC-unsafe region. */
static void *post_method(void)
{
	void *image, *klass;

	if (postMethod != NULL)
		return postMethod;
	pthread_mutex_lock(&resolveLock);
	if (postMethod == NULL
		&& (image = mono.image_loaded("System.Windows.Forms")) != NULL
		&& (klass = mono.class_from_name(image, "System.Windows.Forms", "XplatUI")) != NULL)
		postMethod = mono.method_from_name(klass, "PostMessage", 4);
	pthread_mutex_unlock(&resolveLock);
	return postMethod;
}

/*
 * One symbol for both declarations: (IntPtr, uint, IntPtr, IntPtr) and (IntPtr, uint, uint, uint).
 * Only the low 32 bits of wParam and lParam are used, since a uint argument leaves the upper half undefined.
 */
int PostMessage(void *hwnd, uint32_t msg, uintptr_t w, intptr_t l)
{
	void *args[4], *method, *result, *exc = NULL, *cookie, *stackdata;
	intptr_t wParam = (intptr_t)(uint32_t)w, lParam = (intptr_t)(uint32_t)l;
	int32_t message = (int32_t)msg;
	int posted = 0;

	if (!resolve_runtime())
		return 0;
	/* A thread the runtime has never seen joins it first. */
	if (mono.domain_get() == NULL)
		mono.thread_attach(mono.get_root_domain());
	cookie = mono.enter_unsafe(&stackdata);
	if ((method = post_method()) != NULL)
	{
		args[0] = &hwnd;
		args[1] = &message;
		args[2] = &wParam;
		args[3] = &lParam;
		result = mono.runtime_invoke(method, NULL, args, &exc);
		if (exc == NULL && result != NULL)
			posted = *(uint8_t *)mono.object_unbox(result) != 0;	/* boxed System.Boolean: one byte */
	}
	mono.exit_unsafe(cookie, &stackdata);
	return posted;
}

/* Only the DDE acknowledgement is sent, and no DDE partner exists here. */
int SendMessage(void *hwnd, uint32_t msg, intptr_t w, intptr_t l)
{
	return 0;
}

intptr_t PackDDElParam(uint32_t msg, uintptr_t lo, uintptr_t hi)
{
	return (intptr_t)((lo & 0xFFFF) | ((hi & 0xFFFF) << 16));
}

intptr_t ReuseDDElParam(intptr_t l, uint32_t msgIn, uint32_t msgOut, uintptr_t lo, uintptr_t hi)
{
	return (intptr_t)((lo & 0xFFFF) | ((hi & 0xFFFF) << 16));
}

/* No system menu: callers then leave the close item alone. */
void *GetSystemMenu(void *hwnd, int32_t revert)
{
	return NULL;
}

int EnableMenuItem(void *hmenu, uint32_t id, uint32_t flags)
{
	return -1;
}

int LockWindowUpdate(void *hwnd)
{
	return 1;
}

/* A Mono window handle has no Win32 placement: nothing is read, the caller's structure stays as it was. */
int GetWindowPlacement(void *hwnd, void *wp)
{
	return 0;
}

int SetWindowPlacement(void *hwnd, const void *wp)
{
	return 1;
}

int DestroyIcon(void *icon)
{
	void *gdip = dlopen("libgdiplus.so.0", RTLD_NOW | RTLD_NOLOAD);
	int (*dispose)(void *image);
	int done;

	if (gdip == NULL)
		gdip = dlopen("libgdiplus.so", RTLD_NOW | RTLD_NOLOAD);
	if (icon == NULL || gdip == NULL)
		return 0;
	dispose = (int (*)(void *))dlsym(gdip, "GdipDisposeImage");
	done = dispose != NULL && dispose(icon) == 0;
	dlclose(gdip);
	return done;
}

int MessageBeep(uint32_t type)
{
	if (isatty(2))
		(void)!write(2, "\a", 1);
	return 1;
}
