/*
 * Carries an operation's outcome. Ok sets Success with optional Data and leaves Message null; Fail
 * clears Success, sets Message and leaves Data null.
 */
namespace Migrate.Core.Common
{
    public class OperationResult
    {
        public string Data { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }

        public static OperationResult Ok(string data = null) => new OperationResult() { Success = true, Data = data };

        public static OperationResult Fail(string message) => new OperationResult() { Success = false, Message = message };
    }
}
