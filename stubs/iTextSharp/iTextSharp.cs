// Stand-in for the iTextSharp library, which no registry here serves. It holds only the members
// that Form1 calls, and each hands the work on to iTextSharp.LGPLv2.Core, whose API differs.
extern alias lgpl;

using System.IO;
using L = lgpl::iTextSharp.text;

namespace iTextSharp.text
{
    public class Rectangle
    {
        internal readonly L.Rectangle Inner;

        /// <summary>
        /// Only the A4 size from PageSize can be had here, while iTextSharp's Rectangle has public
        /// constructors taking corner coordinates.
        /// </summary>
        internal Rectangle(L.Rectangle inner) { Inner = inner; }
    }

    public static class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(L.PageSize.A4);
    }

    public class BaseColor
    {
        internal readonly L.BaseColor Inner;

        BaseColor(L.BaseColor inner) { Inner = inner; }

        public static readonly BaseColor BLACK = new BaseColor(L.BaseColor.Black);
        public static readonly BaseColor RED = new BaseColor(L.BaseColor.Red);
    }

    public class Font
    {
        internal readonly L.Font Inner;

        internal Font(L.Font inner) { Inner = inner; }
    }

    public static class FontFactory
    {
        public static Font GetFont(string fontname, float size, BaseColor color)
        {
            return new Font(L.FontFactory.GetFont(fontname, size, color.Inner));
        }
    }

    public class Document
    {
        internal readonly L.Document Inner;

        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            Inner = new L.Document(pageSize.Inner, marginLeft, marginRight, marginTop, marginBottom);
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Add(Paragraph paragraph) { Inner.Add(paragraph.Inner); }
        public void Add(pdf.PdfPTable table) { Inner.Add(table.Inner); }
    }

    public class Chunk
    {
        internal readonly L.Chunk Inner;

        public Chunk(string content) { Inner = new L.Chunk(content); }

        public Chunk SetUnderline(float thickness, float yPosition)
        {
            Inner.SetUnderline(thickness, yPosition);
            return this;
        }
    }

    public class Phrase
    {
        internal readonly L.Phrase Inner = new L.Phrase();

        public void Add(Chunk chunk) { Inner.Add(chunk.Inner); }
    }

    public class Paragraph
    {
        internal readonly L.Paragraph Inner;

        public Paragraph() { Inner = new L.Paragraph(); }
        public Paragraph(Phrase phrase) { Inner = new L.Paragraph(phrase.Inner); }

        // The text takes the paragraph's font, so the font is set before the text is added.
        public void Add(string text) { Inner.Add(new L.Chunk(text, Inner.Font)); }
        public void Add(Image image) { Inner.Add(image.Inner); }

        /// <summary>
        /// These properties can be set but not read in this stub, unlike iTextSharp, where they
        /// have getters too.
        /// </summary>
        public Font Font { set { Inner.Font = value.Inner; } }
        public int Alignment { set { Inner.Alignment = value; } }
        public float SpacingBefore { set { Inner.SpacingBefore = value; } }
        public float SpacingAfter { set { Inner.SpacingAfter = value; } }
    }

    public class Image
    {
        internal readonly L.Image Inner;

        Image(L.Image inner) { Inner = inner; }

        // Read through System.IO, so that Mono's path mapping (MONO_IOMAP) applies to the name.
        public static Image GetInstance(string filename)
        {
            // Only a local file path is read here, while iTextSharp's GetInstance also accepts a
            // URL string.
            return new Image(L.Image.GetInstance(File.ReadAllBytes(filename)));
        }

        public void ScalePercent(float percent) { Inner.ScalePercent(percent); }

        public int Alignment { set { Inner.Alignment = value; } }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        internal readonly L.pdf.PdfWriter Inner;

        PdfWriter(L.pdf.PdfWriter inner) { Inner = inner; }

        public static PdfWriter GetInstance(Document document, Stream os)
        {
            return new PdfWriter(L.pdf.PdfWriter.GetInstance(document.Inner, os));
        }
    }

    public class PdfPCell
    {
        /// <summary>
        /// Cells here have no constructor taking content and no settable properties, unlike
        /// iTextSharp's PdfPCell, which can be built from a Phrase.
        /// </summary>
        internal readonly L.pdf.PdfPCell Inner = new L.pdf.PdfPCell();
    }

    public class PdfPTable
    {
        internal readonly L.pdf.PdfPTable Inner;

        public PdfPTable(int numColumns) { Inner = new L.pdf.PdfPTable(numColumns); }

        public void SetWidths(float[] relativeWidths) { Inner.SetWidths(relativeWidths); }
        public void AddCell(string text) { Inner.AddCell(text); }

        public float WidthPercentage { set { Inner.WidthPercentage = value; } }
        public float SpacingBefore { set { Inner.SpacingBefore = value; } }
        public float SpacingAfter { set { Inner.SpacingAfter = value; } }
    }
}
