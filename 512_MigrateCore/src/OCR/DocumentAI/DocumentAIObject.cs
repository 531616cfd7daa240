/*
 * JSON shape of a Document AI result: ElapsedTime from the base class, then the entities, each
 * mapped from the protobuf entity together with its nested properties.
 */
using Google.Cloud.DocumentAI.V1;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Migrate.Core.OCR.DocumentAI
{
    /// <summary>
    /// Object returned from AI OCR
    /// </summary>
    [JsonObject]
    internal class DocumentAIObject : OCRObject
    {
        /// <summary>
        /// List of document entities
        /// </summary>
        [JsonProperty(Order = 1)]
        public IList<DocumentAIEntity> Entities { get; internal set; }
    }

    internal class DocumentAIEntity
    {
        public float Confidence { get; internal set; }
        public string Text { get; internal set; }
        public string Type { get; internal set; }
        public IList<DocumentAIEntity> Properties { get; internal set; }

        /// <summary>
        /// Recursive: each item in entity.Properties is converted through this same operator, so a
        /// tree of nested entities is copied to any depth. MentionText becomes Text.
        /// </summary>
        public static implicit operator DocumentAIEntity(Document.Types.Entity entity)
        {
            IList<DocumentAIEntity> properties = new List<DocumentAIEntity>();

            foreach (var item in entity.Properties)
                properties.Add(item);

            return new DocumentAIEntity()
            {
                Confidence = entity.Confidence,
                Text = entity.MentionText,
                Type = entity.Type,
                Properties = properties
            };
        }
    }
}
