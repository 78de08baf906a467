/*
 * Declares the Word object-model interfaces the program calls through COM. Documents opens or adds
 * a Document, and a Bookmark, Cell or Paragraph each hands back a Range to read or edit. Find,
 * PageSetup, Borders and Paragraphs cover searching, page layout and spacing. No member has a
 * body: InternalCall with Runtime code type makes the runtime forward each call to the live Word
 * object. Strings come back as BSTRs, objects as COM interface pointers, and object arguments go
 * as VARIANTs. TypeIdentifier marks each interface for type equivalence, so the runtime treats it
 * as the same type as any other interface carrying the same GUID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Embedded COM interface: Word's object is matched by this GUID, and only the members declared
    /// here can be called. Each DispId must match Word's own.
    /// </summary>
    [ComImport, DefaultMember("Name")]
    [Guid("00020968-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Bookmark
    {
        /// <summary>
        /// DispId 0 makes Name the default member.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the span of document text the bookmark covers. Changing that Range changes the
        /// document's text under the bookmark.
        /// </summary>
        [DispId(1)]
        Range Range { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The collection can be used in foreach through IEnumerable. The non-generic enumerator yields
    /// object, so each item must be cast to Bookmark. The indexer uses DispId 0, Word's default
    /// member.
    /// </summary>
    [ComImport, Guid("00020967-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Bookmarks : IEnumerable
    {
        /// <summary>
        /// Index holds a bookmark name or a 1-based position. A name that is not in the document
        /// makes Word raise a COMException.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Bookmark this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Exposes only the Enable switch for the borders of whatever object returned this collection.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("0002093C-0000-0000-C000-000000000046"),
     TypeIdentifier]
    public interface Borders : IEnumerable
    {
        /// <summary>
        /// Enable is typed as int rather than bool, so the value crosses to Word as a number both
        /// when read and when written.
        /// </summary>
        [DispId(2)]
        int Enable { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// The DefaultMember of Range matches the DispId 0 property below, so a late-bound default
    /// access on a cell yields its Range.
    /// </summary>
    [ComImport, DefaultMember("Range"), TypeIdentifier, Guid("0002094E-0000-0000-C000-000000000046")]
    public interface Cell
    {
        /// <summary>
        /// The cell's contents as a Range. Its text usually ends with Word's end-of-cell marker, so
        /// callers comparing text may need to trim it.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range Range { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The enum is passed to Word as its underlying integer. DispId 0x450 is 1104 in decimal.
        /// </summary>
        [DispId(0x450)]
        WdCellVerticalAlignment VerticalAlignment { [DispId(0x450), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x450), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
    /// <summary>
    /// Add and Open take every argument as ref object because COM optional VARIANT parameters are
    /// passed by reference. C# lets COM calls drop the ref and leave optional arguments out. The
    /// returned Document is a new COM reference that the caller holds.
    /// </summary>
    [ComImport, Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item"), 
     TypeIdentifier]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Every argument is optional. Omitted ones go as Type.Missing, so Word uses the Normal
        /// template and a visible document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NewTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentType, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible);
        /// <summary>
        /// Only FileName is required. Omitted arguments take Word's defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open([In, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ConfirmConversions, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AddToRecentFiles, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordDocument, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Revert, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordDocument,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object WritePasswordTemplate, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Encoding, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object OpenAndRepair, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object DocumentDirection, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object NoEncodingDialog, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object XMLTransform);
    }

    /// <summary>
    /// Search settings go to Execute as arguments, since Execute is the only member this interface
    /// declares. Arguments match by position, so ReplaceWith is the tenth and Replace the eleventh.
    /// Skipping one shifts every later value unless named arguments are used.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("000209B0-0000-0000-C000-000000000046")]
    public interface Find
    {
        /// <summary>
        /// Returns true only when FindText was found. A replacement needs both ReplaceWith and
        /// Replace.
        /// </summary>
        [DispId(0x1bc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Execute([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FindText, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchCase, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchWholeWord, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchWildcards, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchSoundsLike, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchAllWordForms, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Forward, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Wrap, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object ReplaceWith, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Replace, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchKashida, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchDiacritics, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchAlefHamza, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object MatchControl);
    }
    /// <summary>
    /// Margins are in points, 72 per inch, so a half-inch margin is 36.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020971-0000-0000-C000-000000000046")]
    public interface PageSetup
    {
        /// <summary>
        /// DispId 100 is decimal. The following margins continue in hex at 0x65 through 0x67, which
        /// is 101 to 103. A one-centimetre margin is 72 / 2.54, about 28.35 points.
        /// </summary>
        [DispId(100)]
        float TopMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] [param: In] set; }

        /// <summary>
        /// The bottom margin in points, read and written through DispId 0x65.
        /// </summary>
        [DispId(0x65)]
        float BottomMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] [param: In] set; }

        /// <summary>
        /// The left margin, DispId 0x66. On facing pages Word may treat this as the inside margin,
        /// depending on the document's settings.
        /// </summary>
        [DispId(0x66)]
        float LeftMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] [param: In] set; }

        /// <summary>
        /// The right margin, DispId 0x67. Setting it to a float such as 36f gives half an inch.
        /// </summary>
        [DispId(0x67)]
        float RightMargin { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] [param: In] set; }

        /// <summary>
        /// Changing the orientation swaps the page width and height.
        /// </summary>
        [DispId(0x6b)]
        WdOrientation Orientation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)] [param: In] set; }
    }
    /// <summary>
    /// The DefaultMember of Range matches the DispId 0 property. A Paragraph is reached mainly to
    /// get at its text range.
    /// </summary>
    [ComImport, TypeIdentifier, DefaultMember("Range"), Guid("00020957-0000-0000-C000-000000000046")]
    public interface Paragraph
    {
        /// <summary>
        /// The range includes the paragraph mark at its end. Replacing its whole text can therefore
        /// merge the paragraph with the next one.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range Range { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    }
    /// <summary>
    /// foreach over the collection yields object, so each item must be cast to Paragraph. Add takes
    /// its optional Range as a VARIANT passed by reference, like the other optional COM arguments
    /// here.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00020958-0000-0000-C000-000000000046"), 
     DefaultMember("Item")]
    public interface Paragraphs : IEnumerable
    {
        /// <summary>
        /// In points. Setting it on the collection applies it to every paragraph in it.
        /// </summary>
        [DispId(0x70)]
        float SpaceAfter { [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// With Range omitted the new paragraph goes at the end of the collection's range.
        /// Otherwise it goes before the given range.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Paragraph Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Range);
    }

}
