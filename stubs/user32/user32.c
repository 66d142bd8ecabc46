/* Stand-in for Windows' user32.DLL, for Mono on Linux: just the two functions that Form1
 * imports. SendMessage with WM_NCLBUTTONDOWN and HT_CAPTION does what Windows does for a
 * caption drag: the top-level X window that holds hWnd follows the pointer until the left
 * button is up. Built with gcc against libX11 as libuser32.DLL.so, a name Mono tries for
 * "user32.DLL", and found through LD_LIBRARY_PATH. */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
	if (msg != WM_NCLBUTTONDOWN || wParam != HT_CAPTION)
		return 0;

	/* A connection of its own, since Mono's waits on this call. */
	Display *display = XOpenDisplay(NULL);
	if (display == NULL)
		return 0;

	/* Climbs to the root's child: the form's own top-level window, or a window manager's frame. */
	Window window = (Window)hWnd, root, parent, *children;
	unsigned int count;
	while (XQueryTree(display, window, &root, &parent, &children, &count)) {
		if (children != NULL)
			XFree(children);
		if (parent == root)
			break;
		window = parent;
	}

	XWindowAttributes attributes;
	XGetWindowAttributes(display, window, &attributes);
	Window child;
	int startX, startY, x, y, windowX, windowY;
	unsigned int mask;
	XQueryPointer(display, root, &root, &child, &startX, &startY, &windowX, &windowY, &mask);
	x = startX;
	y = startY;
	while (mask & Button1Mask) {
		XMoveWindow(display, window, attributes.x + x - startX, attributes.y + y - startY);
		XFlush(display);
		usleep(10000);
		XQueryPointer(display, root, &root, &child, &x, &y, &windowX, &windowY, &mask);
	}

	XCloseDisplay(display);
	return 0;
}
