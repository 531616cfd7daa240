/*
 * Sends base64 content to the OCR preprocessing cloud function and parses the reply into an
 * OCRPreProcessorResult. The function name is read from configuration on each call.
 */
namespace Migrate.Core.OCR
{
    using Migrate.Core.Common;
    using Migrate.Core.OCR.Function;
    using Migrate.Core.Properties;
    using Newtonsoft.Json;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Threading.Tasks;

    public class OCRFunctionController
    {
        /// <summary>
        /// Static and lazy, so one function provider and one CloudFunctions instance are built on
        /// first use and shared by all controller instances.
        /// </summary>
        private static readonly Lazy<IOCRFunctionProvider> LazyProvider =
                new Lazy<IOCRFunctionProvider>(() => { return new OCRFunctionProvider(new CloudFunctions()); });

        public OCRPreProcessorResult PreProcessor(string contentBase64)
        {
            var webConfig = new WebConfig();
            var functionName = webConfig.GetString(Resources.OCRFunctionName);
            var result = LazyProvider.Value.Send(functionName, contentBase64, "application/json", Encoding.UTF8);

            return JsonConvert.DeserializeObject<OCRPreProcessorResult>(result);
        }
    }
}
