// Stand-in for the maker's framework Valvovo.Net.Interop (not available): the kinds of message box.
namespace Valvovo.Net.Interop
{
    public enum ValvovoMessageBoxType
    {
        None,
        ErrOk,
        ErrYesNo,
        ErrNoYes,
        ErrOkCancel,
        ErrYesNoCancel,
        ErrYesNoIgnore,
        ErrYesNoIgnoreCancel,
        InfoOk,
        WarnOk,
        WarnYesNo,
        WarnNoYes,
        WarnOkCancel,
        WarnYesNoCancel,
        WarnYesNoIgnore,
        WarnYesNoIgnoreCancel,
        Error,
        Warning,
        WarningYesNo
    }
}
