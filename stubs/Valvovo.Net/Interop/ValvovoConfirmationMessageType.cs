// Stand-in for the maker's framework Valvovo.Net.Interop (not available): the kinds of confirmation question.
namespace Valvovo.Net.Interop
{
    public enum ValvovoConfirmationMessageType
    {
        None,
        Save,
        Modify,
        Delete,
        Exit,
        Cancel,
        Navigate
    }
}
