// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): own code written from the
// Nómina sources. Writes the pages of a created document as PDF with iTextSharp.
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DevExpress.XtraPrinting
{
    internal static class PdfExport
    {
        public static void Write(IList<Page> pages, Stream stream)
        {
            var document = new Document();
            PdfWriter writer = PdfWriter.GetInstance(document, stream);
            writer.CloseStream = false;
            bool opened = false;
            foreach (Page page in pages)
            {
                float k = 72f / page.Dpi;
                document.SetPageSize(new Rectangle(page.Width * k, page.Height * k));
                document.SetMargins(0, 0, 0, 0);
                if (!opened)
                {
                    document.Open();
                    opened = true;
                }
                else
                {
                    document.NewPage();
                }
                // A page with no items is still a page, as in the preview.
                writer.PageEmpty = false;
                PdfContentByte cb = writer.DirectContent;
                float top = page.Height * k;
                foreach (PageItem item in page.Items)
                {
                    float x = item.Bounds.X * k, y = top - item.Bounds.Y * k, w = item.Bounds.Width * k, h = item.Bounds.Height * k;
                    if (item.Line)
                    {
                        cb.SetLineWidth(0.5f);
                        cb.MoveTo(x, y - h / 2);
                        cb.LineTo(x + w, y - h / 2);
                        cb.Stroke();
                    }
                    if (item.Border)
                    {
                        cb.SetLineWidth(0.5f);
                        cb.Rectangle(x, y - h, w, h);
                        cb.Stroke();
                    }
                    if (item.Image != null)
                    {
                        using (var ms = new MemoryStream())
                        {
                            item.Image.Save(ms, ImageFormat.Png);
                            Image image = Image.GetInstance(ms.ToArray());
                            image.ScaleAbsolute(w, h);
                            image.SetAbsolutePosition(x, y - h);
                            cb.AddImage(image);
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Text) && item.Font != null)
                    {
                        Font font = PdfFont(item.Font);
                        float leading = font.Size * 1.15f;
                        float textHeight = item.TextHeight * k;
                        float shift = item.VerticalIndex == 0 ? 0 : (h - textHeight) / (item.VerticalIndex == 1 ? 2 : 1);
                        if (shift < 0) shift = 0;
                        var column = new ColumnText(cb);
                        int alignment = item.HorizontalIndex == 0 ? Element.ALIGN_LEFT : item.HorizontalIndex == 1 ? Element.ALIGN_CENTER : Element.ALIGN_RIGHT;
                        // The column reaches the page bottom, so a text a little taller than its box is not cut.
                        column.SetSimpleColumn(new Phrase(item.Text, font), x, 0, x + w, y - shift, leading, alignment);
                        column.Go();
                    }
                }
            }
            if (!opened)
            {
                document.Open();
                document.Add(new Chunk(" "));
            }
            document.Close();
        }

        private static Font PdfFont(System.Drawing.Font font)
        {
            string family = (font.OriginalFontName ?? font.FontFamily.Name).ToLowerInvariant();
            bool bold = font.Bold, italic = font.Italic;
            string name;
            if (family.Contains("times") || family.Contains("serif") && !family.Contains("sans"))
            {
                name = bold ? (italic ? BaseFont.TIMES_BOLDITALIC : BaseFont.TIMES_BOLD) : (italic ? BaseFont.TIMES_ITALIC : BaseFont.TIMES_ROMAN);
            }
            else if (family.Contains("courier") || family.Contains("mono"))
            {
                name = bold ? (italic ? BaseFont.COURIER_BOLDOBLIQUE : BaseFont.COURIER_BOLD) : (italic ? BaseFont.COURIER_OBLIQUE : BaseFont.COURIER);
            }
            else
            {
                name = bold ? (italic ? BaseFont.HELVETICA_BOLDOBLIQUE : BaseFont.HELVETICA_BOLD) : (italic ? BaseFont.HELVETICA_OBLIQUE : BaseFont.HELVETICA);
            }
            // Every font family becomes one of the standard Times, Courier or Helvetica PDF fonts,
            // with CP1252 encoding and no embedding, whereas the DevExpress PDF export writes the
            // document's own fonts into the file.
            return new Font(BaseFont.CreateFont(name, BaseFont.CP1252, BaseFont.NOT_EMBEDDED), font.SizeInPoints);
        }
    }
}
