/*
 * Subclasses the IdentityModel discovery cache without changing its behavior, which gives the
 * container a concrete type of its own to register as a singleton.
 */
using IdentityModel.Client;
using System;
using System.Net.Http;

namespace GARROLIX.Identity.Client
{
    internal class GARROLIXIdentityClientDiscoveryCache : DiscoveryCache
    {
        public GARROLIXIdentityClientDiscoveryCache(string authority, DiscoveryPolicy policy = null)
            : base(authority, policy)
        {

        }

        /// <summary>
        /// Takes a delegate so the cache gets its HttpClient from a caller-supplied factory.
        /// </summary>
        public GARROLIXIdentityClientDiscoveryCache(string authority, Func<HttpMessageInvoker> httpClientFunc, DiscoveryPolicy policy = null)
            : base(authority, httpClientFunc, policy)
        {

        }
    }
}
