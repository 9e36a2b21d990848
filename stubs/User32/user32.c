/* Stand-in for the one function of Windows' user32.dll that the program calls: MessageBeep, from
   the error dialog (src/TextPreviewDialog.cs). There is no speaker to drive here, so it only
   reports success. Mono finds it through the dllmap in App.config. */
int MessageBeep(unsigned int type)
{
    (void)type;
    return 1;
}
