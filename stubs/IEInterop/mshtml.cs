// Stand-in for the Internet Explorer COM interop (mshtml): only the interfaces and members this
// project calls. There is no Internet Explorer on this host, so nothing implements the documents.
using System.Collections;

namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLElement body { get; }
    }

    public interface IHTMLElement
    {
        string tagName { get; }
        object all { get; }
    }

    public interface IHTMLDOMNode
    {
        string nodeName { get; }
        IHTMLDOMNode firstChild { get; }
        IHTMLDOMNode nextSibling { get; }
    }

    public interface IHTMLElementCollection : IEnumerable
    {
    }

    public interface HTMLInputElement
    {
        bool disabled { get; set; }
        string type { get; set; }
        bool status { get; set; }
        bool @checked { get; set; }
        string name { get; set; }
        string value { get; set; }
    }

    public interface HTMLSelectElement
    {
        bool disabled { get; set; }
        string name { get; set; }
        string value { get; set; }
    }

    public interface HTMLFormElementClass
    {
        IHTMLDOMNode firstChild { get; }
    }

    public interface IHTMLEventObj
    {
    }

    public interface IHTMLChangeSink
    {
        void Notify();
    }
}
