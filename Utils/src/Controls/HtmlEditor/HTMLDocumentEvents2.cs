/*
 * Declares a managed binding for an existing COM event interface of the mshtml document,
 * identified by its Guid, so that a class implementing it receives each document event as a call
 * carrying an IHTMLEventObj that describes the event. The interface is imported rather than
 * defined here. Because it is dual, a caller may reach a method either through its vtable slot,
 * which is set by declaration order, or through IDispatch by its DispId. Every method is marked
 * PreserveSig, so its return value goes back to the caller exactly as declared instead of being
 * turned into an HRESULT or an exception.
 */
using System.Runtime.InteropServices;
using mshtml;

namespace Utils.Controls.HtmlEditor
{
    /// <summary>
    /// ComImport and the Guid tie this declaration to the interface the document already exposes,
    /// so changing the Guid, reordering members or editing a DispId breaks the match with the event
    /// source.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3050f613-98b5-11cf-bb82-00aa00bdce0b")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface HTMLDocumentEvents2
    {
        /// <summary>
        /// Handlers that return bool are marshalled as VARIANT_BOOL, so true crosses as -1 and
        /// false as 0, and the event source receives that value as the handler's answer for the
        /// event.
        /// </summary>
        [PreserveSig]
        [DispId(-2147418101)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onhelp([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-600)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onclick([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-601)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ondblclick([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// Void handlers give the event source no value back; only the bool-returning events, such
        /// as onhelp and onclick, let the handler reply.
        /// </summary>
        [PreserveSig]
        [DispId(-602)]
        void onkeydown([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-604)]
        void onkeyup([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// onkeypress returns a value, while the onkeydown and onkeyup handlers above it do not.
        /// </summary>
        [PreserveSig]
        [DispId(-603)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onkeypress([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-605)]
        void onmousedown([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-606)]
        void onmousemove([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-607)]
        void onmouseup([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// The DispIds on these members are not sequential, so they must be copied exactly as
        /// written when adding or editing a member.
        /// </summary>
        [PreserveSig]
        [DispId(-2147418102)]
        void onmouseout([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418103)]
        void onmouseover([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-609)]
        void onreadystatechange([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418107)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onbeforeupdate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418106)]
        void onafterupdate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418105)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onrowexit([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418104)]
        void onrowenter([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418100)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ondragstart([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418099)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onselectstart([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418098)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onerrorupdate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// From here the DispIds are small positive numbers rather than negative ones, and each
        /// must still match the event source exactly.
        /// </summary>
        [PreserveSig]
        [DispId(1023)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool oncontextmenu([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1026)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onstop([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418079)]
        void onrowsdelete([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418078)]
        void onrowsinserted([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418077)]
        void oncellchange([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418092)]
        void onpropertychange([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418097)]
        void ondatasetchanged([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418096)]
        void ondataavailable([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(-2147418095)]
        void ondatasetcomplete([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1027)]
        void onbeforeeditfocus([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1037)]
        void onselectionchange([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1036)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool oncontrolselect([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onmousewheel([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// onfocusin and onfocusout are void, so a handler can observe focus moving but sends no
        /// value back.
        /// </summary>
        [PreserveSig]
        [DispId(1048)]
        void onfocusin([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1049)]
        void onfocusout([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1044)]
        void onactivate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1045)]
        void ondeactivate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        /// <summary>
        /// onbeforeactivate and onbeforedeactivate return bool, unlike onactivate and ondeactivate
        /// just above, so only these before-events let the handler reply.
        /// </summary>
        [PreserveSig]
        [DispId(1047)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onbeforeactivate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);

        [PreserveSig]
        [DispId(1034)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool onbeforedeactivate([In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pEventObj);
    }
}
