using System;

namespace Migrate.GCP.Genexus.Utils
{
    /// <summary>
    /// A response with a failing status: the code and the body the service sent.
    /// </summary>
    public class RequestException : Exception
    {
        public int Code { get; }

        public RequestException(int code, string message) : base(message)
        {
            Code = code;
        }
    }

    /// <summary>
    /// The Google services this library signs in to, each with its own account (see Config).
    /// </summary>
    public enum ServicosIntegrados
    {
        CloudStorage,
        BigQuery
    }

    /// <summary>
    /// Uri keeps an escaped slash (%2F) in a path as given on .NET 4.5 and later and on Mono, so object
    /// names stay one path segment.
    /// </summary>
    public static class HackedUri
    {
        public static Uri Create(string url)
        {
            return new Uri(url);
        }
    }
}
