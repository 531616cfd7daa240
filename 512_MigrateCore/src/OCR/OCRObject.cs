namespace Migrate.Core.OCR
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    /// <summary>
    /// Object returned from AI OCR
    /// </summary>
    internal abstract class OCRObject
    {

        /// <summary>
        /// Elapsed time
        /// </summary>
        public long ElapsedTime { get; set; }
    }
}
