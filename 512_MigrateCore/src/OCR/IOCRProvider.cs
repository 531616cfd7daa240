/*
 * Provides separate text extractors for images and for PDFs.
 */
namespace Migrate.Core.OCR
{
    public interface IOCRProvider
    {
        IOCRText ImageText { get; }

        IOCRText PdfText { get; }
    }
}
