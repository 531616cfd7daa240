// Stand-in for Google.Cloud.DocumentAI.V1 (Google's Document AI client). Document AI is a Google
// server that can't be had here, so this is a plain stand-in that lets the calling code run: it
// holds only the members Migrate.Core calls, and every document is answered as the service answers
// one in which its processor finds no entities.
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Google.Cloud.DocumentAI.V1
{
    public class DocumentProcessorServiceClient
    {
        public static DocumentProcessorServiceClient Create() => new DocumentProcessorServiceClient();

        public virtual ProcessResponse ProcessDocument(ProcessRequest request)
            => new ProcessResponse { Document = new Document() };
    }

    public sealed class DocumentProcessorServiceClientBuilder
    {
        public string CredentialsPath { get; set; }

        public DocumentProcessorServiceClient Build() => new DocumentProcessorServiceClient();
    }

    public sealed class RawDocument
    {
        public ByteString Content { get; set; }
        public string MimeType { get; set; }
    }

    public sealed class ProcessRequest
    {
        public string Name { get; set; }
        public RawDocument RawDocument { get; set; }
    }

    public sealed class ProcessResponse
    {
        public Document Document { get; set; }
    }

    public sealed class Document
    {
        public RepeatedField<Types.Entity> Entities { get; } = new RepeatedField<Types.Entity>();

        public static class Types
        {
            public sealed class Entity
            {
                public float Confidence { get; set; }
                public string MentionText { get; set; }
                public string Type { get; set; }
                public RepeatedField<Entity> Properties { get; } = new RepeatedField<Entity>();
            }
        }
    }
}
