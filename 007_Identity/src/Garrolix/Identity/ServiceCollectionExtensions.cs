/*
 * Registers a typed Identity API client that authenticates with client-credentials bearer tokens.
 * A singleton cache holds the authority's discovery document. Each time the client is resolved,
 * the transient factory reads the token endpoint from that cache and builds the client around a
 * factory-made HttpClient.
 */
using GARROLIX.Api;
using GARROLIX.Api.Authentication;
using GARROLIX.Identity.Client;
using IdentityModel.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Rest;
using System;
using System.Net.Http;

namespace GARROLIX.Identity
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddGARROLIXIdentityAPIClient(this IServiceCollection services, IdentityAuthorityConfig identityConfig)
        {
            // Passing no client config means this overload always builds the client without an
            // explicit base URI.
            return AddGARROLIXIdentityAPIClient(services, identityConfig, null); 
        }

        public static IServiceCollection AddGARROLIXIdentityAPIClient(this IServiceCollection services, IdentityAuthorityConfig identityConfig, ServiceClientConfig clientConfig)
        {
            // IClient pattern will inject HttpClient from IHttpClientFactory
            // instead of creating a HttpClient instance on the service level - avoids issues with winsockets on azure
            // https://docs.microsoft.com/en-us/aspnet/core/fundamentals/http-requests?view=aspnetcore-3.1
            services.AddHttpClient<IAAEIdentityClient, GARROLIXIdentityClient>(); 

            services.AddSingleton(r =>
            {
                var factory = r.GetRequiredService<IHttpClientFactory>();

                // Turns off the check that discovered endpoints sit under the authority, so
                // endpoints on other hosts are accepted.
                var discoveryPolicy = new DiscoveryPolicy
                {
                    ValidateEndpoints = false
                };

                // Singleton scope means every resolution shares one cache, and each discovery
                // fetch takes an unnamed client from the factory.
                var cache = new GARROLIXIdentityClientDiscoveryCache(identityConfig.AuthorityUrl, () => factory.CreateClient(), discoveryPolicy);
                return cache; 
            });

            // transient token credentials injection 
            services.AddTransient<IAAEIdentityClient, GARROLIXIdentityClient>(sp =>
            {
                var httpClientFactory = sp.GetRequiredService<IHttpClientFactory>();
                var cache = sp.GetRequiredService<GARROLIXIdentityClientDiscoveryCache>();
                // Blocks on the async fetch because the service factory delegate must return
                // synchronously.
                var response = cache.GetAsync().GetAwaiter().GetResult();
                if (response.IsError)
                    throw new Exception($"Error while retrieving TokenEndpoint from discovery: {response.ErrorType} - {response.Error}");
                if (response == null || string.IsNullOrEmpty(response.TokenEndpoint))
                    throw new Exception("Could not get TokenEndpoint from discovery"); 

                // This name matches the one AddHttpClient gives the typed client, so any
                // configuration attached to that registration applies here.
                var httpClient = httpClientFactory.CreateClient(nameof(IAAEIdentityClient));
                var authenticationProvider = new ClientCredentialsTokenProvider(identityConfig, httpClientFactory, response.TokenEndpoint);

                // A null config or an empty BaseUrl falls back to the constructor that takes no
                // base URI.
                if (clientConfig != null && !string.IsNullOrEmpty(clientConfig.BaseUrl))
                    return new GARROLIXIdentityClient(new Uri(clientConfig.BaseUrl), httpClient, new TokenCredentials(authenticationProvider));
                else
                    return new GARROLIXIdentityClient(httpClient, new TokenCredentials(authenticationProvider));
            });

            return services;
        }
    }
}
