// Stand-in for mshtml, the COM interfaces of the Windows HTML engine (not on this machine): the three
// interfaces the results pane casts its document to when copying the selected text.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
    }
}
