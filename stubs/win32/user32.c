/* Stand-in for Windows' user32.dll: GetSystemMenu and EnableMenuItem as DT ICT Tool's
 * DT_FormUtils.cs declares them. Mono's WinForms windows have no system menu here, so there is
 * no menu handle and no Close item to grey: the caller goes on as on Windows when the item is
 * missing. */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, int bRevert)
{
    (void)hWnd; (void)bRevert;
    return 0;
}

/* -1: the menu item does not exist. */
int32_t EnableMenuItem(void *hMenu, int32_t uIDEnableItem, int32_t uEnable)
{
    (void)hMenu; (void)uIDEnableItem; (void)uEnable;
    return -1;
}
