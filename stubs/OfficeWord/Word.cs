// Stand-in for Microsoft Word's interop types (Microsoft.Office.Interop.Word) that Dallenex/Microsoft/Office/Interop/Word/Microsoft.Office.Interop.Word.cs does not declare. Word is not installed: creating an Application or Document throws the COMException of a machine without Word.
// The interfaces are COM interfaces like the embedded ones, so callers may leave out optional and ref arguments; the GUIDs are this stand-in's own, not Word's.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>What `new Application()` and `new Document()` construct: Word is not there.</summary>
    internal class WordNotInstalled
    {
        public WordNotInstalled()
        {
            // 0x80040154 is "class not registered", the error for a program that is not installed.
            throw new COMException("Word is not installed.", unchecked((int)0x80040154));
        }
    }

    [ComImport, Guid("e798cb9d-9dee-4cf7-9869-94a73c1a1e9b")]
    public interface _Application
    {
        bool Visible { get; set; }
        bool ShowAnimation { get; set; }
        string ActivePrinter { get; set; }
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Selection Selection { get; }
        float InchesToPoints(float Inches);
        void Quit([Optional] ref object SaveChanges, [Optional] ref object Format, [Optional] ref object Route);
    }

    [ComImport, Guid("78d48941-7740-4da9-8c0a-db724495d89a"), CoClass(typeof(WordNotInstalled))]
    public interface Application : _Application { }

    [ComImport, Guid("6e77b5f2-c8c0-4dbf-ab21-c6a21fa8fab4")]
    public interface _Document
    {
        Application Application { get; }
        Range Content { get; }
        Tables Tables { get; }
        void Activate();
        Range Range([Optional] ref object Start, [Optional] ref object End);
        void PrintOut([Optional] ref object p1, [Optional] ref object p2, [Optional] ref object p3, [Optional] ref object p4,
            [Optional] ref object p5, [Optional] ref object p6, [Optional] ref object p7, [Optional] ref object p8,
            [Optional] ref object p9, [Optional] ref object p10, [Optional] ref object p11, [Optional] ref object p12,
            [Optional] ref object p13, [Optional] ref object p14, [Optional] ref object p15, [Optional] ref object p16,
            [Optional] ref object p17, [Optional] ref object p18);
        void Close([Optional] ref object SaveChanges, [Optional] ref object Format, [Optional] ref object Route);
        void SaveAs([Optional] ref object FileName);
    }

    [ComImport, Guid("b5d89c8b-15dc-4565-a1c4-c8462d6d372b"), CoClass(typeof(WordNotInstalled))]
    public interface Document : _Document { }

    [ComImport, Guid("1a79731c-832c-4305-ae84-21080113fa45")]
    public interface Range
    {
        string Text { get; set; }
        int End { get; }
        Find Find { get; }
        Paragraphs Paragraphs { get; }
        ParagraphFormat ParagraphFormat { get; }
        RangeFont Font { get; }
        void InsertBreak([Optional] ref object BreakType);
        void InsertFile(string FileName, [Optional] ref object Range, [Optional] ref object ConfirmConversions,
            [Optional] ref object Link, [Optional] ref object Attachment);
    }

    [ComImport, Guid("1ac53083-2cf7-4f2a-90b4-b87beeaf1f5e")]
    public interface Selection
    {
        Find Find { get; }
        PageSetup PageSetup { get; }
    }

    [ComImport, Guid("f7480f4e-b27f-465a-83bc-9415ba608576")]
    public interface Tables
    {
        Table Add(Range Range, int NumRows, int NumColumns, [Optional] ref object TableBehavior, [Optional] ref object AutoFit);
    }

    [ComImport, Guid("0f80c6ed-f965-4587-a7f6-32e7d0a97366")]
    public interface Table
    {
        Borders Borders { get; }
        Cell Cell(int Row, int Column);
    }

    [ComImport, Guid("c7172f3e-2d63-456c-9c9e-f0719dcd74c4")]
    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }

    [ComImport, Guid("87e57ce4-8e10-4bc0-a225-c0a3f30408bb")]
    public interface RangeFont
    {
        string Name { get; set; }
        float Size { get; set; }
    }

    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop }
    public enum WdFindWrap { wdFindContinue }
    public enum WdOrientation { wdOrientLandscape }
    public enum WdParagraphAlignment { wdAlignParagraphLeft }
    public enum WdReplace { wdReplaceOne, wdReplaceAll }
}
