/*
 * Declares the part of the MSHTML COM interfaces that the program calls on a hosted HTML document:
 * walking and removing DOM nodes, reading the body, finding elements by id, editing attributes,
 * class and markup, clicking, growing and shrinking tables, running script in a window, reading
 * scroll offsets and grouping undo steps. Each interface is tied to its COM type by its Guid.
 * TypeIdentifier lets the runtime treat it as the same type as the matching interface from another
 * interop assembly. Most members are reached by their DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace Interop.mshtml
{
    /// <summary>
    /// Base of <see cref="IHTMLDocument2"/>; it declares no members of its own here.
    /// </summary>
    public interface IHTMLDocument
    {
    }

    [ComImport, TypeIdentifier, Guid("3050F5DA-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLDOMNode
    {
        /// <summary>
        /// Gives the node that contains this one, so callers can climb from an element toward the
        /// document.
        /// </summary>
        [DispId(-2147417065)]
        IHTMLDOMNode parentNode
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes the child to detach and returns the node that was removed, as the DOM method does.
        /// </summary>
        [DispId(-2147417060)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IHTMLDOMNode oldChild);

        [DispId(-2147417038)]
        string nodeName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    [ComImport, TypeIdentifier, Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        [DispId(1004)]
        IHTMLElement body
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport, TypeIdentifier, Guid("3050F485-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLDocument3
    {
        [DispId(1088)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHTMLElement getElementById([In, MarshalAs(UnmanagedType.BStr)] string v);
    }

    [ComImport, TypeIdentifier, Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElement
    {
        /// <summary>
        /// Callers that leave lFlags out pass 1 here, while getAttribute below defaults to 0.
        /// </summary>
        [DispId(-2147417611)]
        void setAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In, MarshalAs(UnmanagedType.Struct)] object AttributeValue, [In] int lFlags = 1);

        [DispId(-2147417610)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getAttribute([In, MarshalAs(UnmanagedType.BStr)] string strAttributeName, [In] int lFlags = 0);

        [DispId(-2147417111)]
        string className
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(-2147417084)]
        string outerHTML
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes the position name first, as the DOM defines it ("beforeBegin", "afterBegin",
        /// "beforeEnd" or "afterEnd"), and then the markup that is parsed and inserted at that
        /// spot.
        /// </summary>
        [DispId(-2147417082)]
        void insertAdjacentHTML([In, MarshalAs(UnmanagedType.BStr)] string @where, [In, MarshalAs(UnmanagedType.BStr)] string html);

        [DispId(-2147417079)]
        void click();
    }

    [ComImport, TypeIdentifier, DefaultMember("item"), Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElementCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// enumerator in a .NET IEnumerator, so foreach over the collection works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the default member, which matches DefaultMember("item"). name can be an id,
        /// a name or a number. index picks one item when several share that name.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object item([In, Optional, MarshalAs(UnmanagedType.Struct)] object name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object index);
    }

    [ComImport, TypeIdentifier, DefaultMember("item"), Guid("332C4426-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLFramesCollection2
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
    }

    [ComImport, TypeIdentifier, Guid("3050F21E-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLTable
    {
        [DispId(1016)]
        IHTMLElementCollection rows
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// An index of -1 appends the new row after the last one. The row comes back as an
        /// IDispatch object, which callers cast to IHTMLTableRow.
        /// </summary>
        [DispId(1032)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object insertRow([In] int index = -1);

        /// <summary>
        /// With the default of -1, the last row is removed.
        /// </summary>
        [DispId(1033)]
        void deleteRow([In] int index = -1);
    }

    [ComImport, TypeIdentifier, Guid("3050F23D-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLTableCell
    {
        [DispId(2002)]
        int colSpan
        {
            get;
            [param: In]
            set;
        }

        [DispId(2003)]
        int cellIndex
        {
            get;
        }
    }

    [ComImport, TypeIdentifier, Guid("3050F23C-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLTableRow
    {
        [DispId(1000)]
        int rowIndex
        {
            get;
        }

        [DispId(1002)]
        IHTMLElementCollection cells
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// An index of -1 appends the cell at the end of the row. The result is cast to
        /// IHTMLTableCell to read cellIndex or set colSpan.
        /// </summary>
        [DispId(1003)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object insertCell([In] int index = -1);

        [DispId(1004)]
        void deleteCell([In] int index = -1);
    }

    [ComImport, TypeIdentifier, DefaultMember("item"), Guid("332C4427-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLWindow2 : IHTMLFramesCollection2
    {
        /// <summary>
        /// Redeclared with new so that IHTMLWindow2 exposes item under the same default DispId 0 as
        /// its base.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);

        /// <summary>
        /// Runs code in the window's script engine. The language defaults to JScript when the
        /// caller leaves it out.
        /// </summary>
        [DispId(1165)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object execScript([In, MarshalAs(UnmanagedType.BStr)] string code, [In, MarshalAs(UnmanagedType.BStr)] string language = "JScript");
    }

    [ComImport, TypeIdentifier, Guid("305104B7-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLWindow7
    {
        /// <summary>
        /// The horizontal and vertical amounts the page is scrolled, in pixels.
        /// </summary>
        [DispId(1206)]
        int pageXOffset
        {
            get;
        }

        [DispId(1207)]
        int pageYOffset
        {
            get;
        }
    }

    /// <summary>
    /// Declared IUnknown-only, so its methods are called through the interface table in the order
    /// shown, not by DispId.
    /// </summary>
    [ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3050F4A0-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IMarkupServices
    {
        /// <summary>
        /// The title is passed as a reference to its first UTF-16 unit. The native side reads
        /// onward from that address, so the text must stay in place and be terminated for the whole
        /// call.
        /// </summary>
        void BeginUndoUnit([In] ref ushort pchTitle);

        /// <summary>
        /// Closes the unit opened by BeginUndoUnit. Edits made between the two calls undo as one
        /// step, so the calls must pair up.
        /// </summary>
        void EndUndoUnit();
    }
}
