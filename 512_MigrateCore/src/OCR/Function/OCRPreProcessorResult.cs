/*
 * Target for deserializing the OCR preprocessing function's response. Its JSON "images" array
 * fills Images, which stays null when that field is absent.
 */
namespace Migrate.Core.OCR.Function
{
    using Newtonsoft.Json;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    /// <summary>
    /// Object returned from OCR PreProcessor 
    /// </summary>
    public sealed class OCRPreProcessorResult
    {
        [JsonProperty("images")]
        public IList<string> Images { get; set; } 
    }
}
