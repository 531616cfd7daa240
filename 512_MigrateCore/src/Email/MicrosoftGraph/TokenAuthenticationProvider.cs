/*
 * Kiota authentication provider that stamps every request with the fixed bearer token given at
 * construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using System.Collections.Generic;

namespace Migrate.Core.Email.MicrosoftGraph
{
    public sealed class TokenAuthenticationProvider : IAuthenticationProvider
    {
        private readonly string _accessToken;

        public TokenAuthenticationProvider(string accessToken)
        {
            _accessToken = accessToken;
        }

        private Task AuthenticateRequestAsync(RequestInformation requestInfo)
        {
            requestInfo.Headers.Add("Authorization", new[] { $"Bearer {_accessToken}" });
            return Task.CompletedTask;
        }

        /// <summary>
        /// Entry point called by Kiota. The extra context and the cancellation token are ignored,
        /// and the header is added synchronously, so an already completed task is returned.
        /// </summary>
        public Task AuthenticateRequestAsync(RequestInformation request, Dictionary<string, object> additionalAuthenticationContext = null, CancellationToken cancellationToken = default)
        {
            return AuthenticateRequestAsync(request);
        }
    }

}
