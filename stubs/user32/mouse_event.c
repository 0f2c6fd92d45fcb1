/* Stand-in for user32.dll's mouse_event (the Windows mouse API), built as libuser32.so beside the
   exe: it presses and releases the buttons that the MOUSEEVENTF_* flags name, where the pointer
   is, on the X display, through XTest. */
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define MOUSEEVENTF_RIGHTDOWN 0x0008
#define MOUSEEVENTF_RIGHTUP 0x0010
#define MOUSEEVENTF_MIDDLEDOWN 0x0020
#define MOUSEEVENTF_MIDDLEUP 0x0040

static const struct { int flag; unsigned int button; Bool press; } udalosti[] = {
    { MOUSEEVENTF_LEFTDOWN, 1, True }, { MOUSEEVENTF_LEFTUP, 1, False },
    { MOUSEEVENTF_RIGHTDOWN, 3, True }, { MOUSEEVENTF_RIGHTUP, 3, False },
    { MOUSEEVENTF_MIDDLEDOWN, 2, True }, { MOUSEEVENTF_MIDDLEUP, 2, False },
};

void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo)
{
    static Display *display;
    unsigned int i;
    if (display == NULL)
        display = XOpenDisplay(NULL);
    if (display == NULL)
        return;
    for (i = 0; i < sizeof udalosti / sizeof udalosti[0]; i++)
        if (dwFlags & udalosti[i].flag)
            XTestFakeButtonEvent(display, udalosti[i].button, udalosti[i].press, CurrentTime);
    XFlush(display);
}
