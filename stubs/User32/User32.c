/* Stand-in for Windows' User32.dll under Mono: only SetForegroundWindow, which ScannerForm calls.
   Mono's windows are not Win32 windows, so there is nothing to bring forward; it reports success. */
int SetForegroundWindow(void *hwnd)
{
	return hwnd != 0;
}
