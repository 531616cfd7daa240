// Stand-in for Google.Cloud.Vision.V1 (Google's Cloud Vision OCR client). The Vision service is a
// Google server that can't be had here, so this is a plain stand-in that lets the calling code run:
// it holds only the members Migrate.Core calls, and every request is answered as the service answers
// a document in which it finds no text (no annotations, no pages).
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Google.Cloud.Vision.V1
{
    public class ImageAnnotatorClient
    {
        public static ImageAnnotatorClient Create() => new ImageAnnotatorClient();

        public virtual IReadOnlyList<EntityAnnotation> DetectText(Image image) => new List<EntityAnnotation>();

        public virtual BatchAnnotateFilesResponse BatchAnnotateFiles(BatchAnnotateFilesRequest request)
        {
            var response = new BatchAnnotateFilesResponse();
            foreach (var fileRequest in request.Requests)
                response.Responses.Add(new AnnotateFileResponse());
            return response;
        }
    }

    public sealed class ImageAnnotatorClientBuilder
    {
        public string CredentialsPath { get; set; }

        public ImageAnnotatorClient Build() => new ImageAnnotatorClient();
    }

    public sealed class Image
    {
        private ByteString Content { get; set; }

        public static Image FromBytes(byte[] bytes) => new Image { Content = ByteString.CopyFrom(bytes) };

        public static Image FromFile(string path) => FromBytes(File.ReadAllBytes(path));

        public static Image FromStream(Stream stream) => new Image { Content = ByteString.FromStream(stream) };
    }

    public sealed class EntityAnnotation
    {
        public string Description { get; set; }
    }

    public sealed class InputConfig
    {
        public ByteString Content { get; set; }
        public string MimeType { get; set; }
    }

    public sealed class Feature
    {
        public Types.Type Type { get; set; }

        public static class Types
        {
            public enum Type { DocumentTextDetection = 11 }
        }
    }

    public sealed class AnnotateFileRequest
    {
        public InputConfig InputConfig { get; set; }
        public RepeatedField<Feature> Features { get; } = new RepeatedField<Feature>();
    }

    public sealed class BatchAnnotateFilesRequest
    {
        public RepeatedField<AnnotateFileRequest> Requests { get; } = new RepeatedField<AnnotateFileRequest>();
    }

    public sealed class BatchAnnotateFilesResponse
    {
        public RepeatedField<AnnotateFileResponse> Responses { get; } = new RepeatedField<AnnotateFileResponse>();
    }

    public sealed class AnnotateFileResponse
    {
        public RepeatedField<AnnotateImageResponse> Responses { get; } = new RepeatedField<AnnotateImageResponse>();
    }

    public sealed class AnnotateImageResponse
    {
        public ImageAnnotationContext Context { get; set; }
        public TextAnnotation FullTextAnnotation { get; set; }
    }

    public sealed class ImageAnnotationContext
    {
        public int PageNumber { get; set; }
    }

    public sealed class TextAnnotation
    {
        public string Text { get; set; }
    }
}
