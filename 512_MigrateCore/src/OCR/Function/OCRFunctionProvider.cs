/*
 * Posts base64 content to a named cloud function inside a JSON body of the form {"content":
 * "<base64>"}, and returns the function's raw response text without parsing it.
 */
namespace Migrate.Core.OCR.Function
{
    using Migrate.Core.Common;
    using Newtonsoft.Json;
    using global::System.Text;

    internal class OCRFunctionProvider: IOCRFunctionProvider
    {
        private readonly ICloudFunctions Functions;

        public OCRFunctionProvider(ICloudFunctions functions)
        {
            Functions = functions;
        }

        public string Send(string functionName, string contentBase64, string contentType, Encoding encoding)
        {
            var requestBody = JsonConvert.SerializeObject(new
            {
                content = contentBase64
            });
            
            return Functions.Post(functionName, requestBody, contentType, encoding);
        }
    }
}
