/*
 * Plain data shapes for the storage and BigQuery calls. ObjectResult pairs a status code with
 * text, and the storage classes carry an object's location, content and metadata or the options of
 * a listing. The BigQuery classes map the JSON of a query response through their JsonProperty
 * names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Migrate.GCP.Genexus.Models
{
    /// <summary>
    /// What every call hands back: an HTTP-style code (200 on success) and the text that goes with it.
    /// </summary>
    public class ObjectResult
    {
        public int Code { get; set; }
        public string Content { get; set; }

        public ObjectResult(int code, string content)
        {
            Code = code;
            Content = content;
        }
    }

    public class StorageObjectResult : ObjectResult
    {
        /// <summary>
        /// A result built from content alone always carries code 200.
        /// </summary>
        public StorageObjectResult(string content) : base(200, content) { }
        public StorageObjectResult(int code, string content) : base(code, content) { }
    }

    public class StorageObject
    {
        public string Bucket { get; set; }
        public string Name { get; set; }
        /// <summary>Text to store; it is uploaded gzip-compressed.</summary>
        public string Content { get; set; }
        public string ContentType { get; set; }
        public List<StorageObjectMetadata> Metadata { get; set; }
    }

    public class StorageObjectMetadata
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class StorageObjectList
    {
        public string Bucket { get; set; }
        public string Prefix { get; set; }
        public string Delimiter { get; set; }
        public string PageToken { get; set; }
        public int MaxResults { get; set; }
        public bool IncludeTrailingDelimiter { get; set; }
    }

    // Models docs https://cloud.google.com/bigquery/docs/reference/rest/v2/jobs/query

    public class BigQueryObjectQuery
    {
        [JsonProperty("schema")] public BigQuerySchema Schema;
        /// <summary>
        /// Kept as a string because the JSON response sends this count as text.
        /// </summary>
        [JsonProperty("totalRows")] public string TotalRows;
        [JsonProperty("rows")] public List<BigQueryRow> Rows;
    }

    public class BigQuerySchema
    {
        [JsonProperty("fields")] public List<BigQueryField> Fields;
    }

    public class BigQueryField
    {
        [JsonProperty("name")] public string Name;
        [JsonProperty("type")] public string Type;
        [JsonProperty("mode")] public string Mode;
    }

    public class BigQueryRow
    {
        /// <summary>
        /// Each row's cells are positional: the cell at index i belongs to Schema.Fields[i].
        /// </summary>
        [JsonProperty("f")] public List<BigQueryCell> Row;
    }

    public class BigQueryCell
    {
        /// <summary>
        /// Typed as JToken because a cell value can be a string, null, or a nested array or object
        /// for repeated and record fields.
        /// </summary>
        [JsonProperty("v")] public Newtonsoft.Json.Linq.JToken Value;
    }
}
