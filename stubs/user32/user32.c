/* Stand-in for Windows' user32.dll under Mono on Linux, where no system-wide hotkey can be
 * registered: Shuffler's RegisterHotKey and UnregisterHotKey succeed and print their arguments
 * (id, modifiers, key code) to standard error. Built as libuser32.so beside the program. */
#include <stdio.h>

int RegisterHotKey(void *hWnd, int id, int modifiers, int key)
{
	fprintf(stderr, "RegisterHotKey %d %d %d\n", id, modifiers, key);
	return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
	fprintf(stderr, "UnregisterHotKey %d\n", id);
	return 1;
}
