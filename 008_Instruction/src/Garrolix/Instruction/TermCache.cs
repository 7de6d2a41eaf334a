/*
 * Caches instruction terms by term code. The first time an instance is asked for a term, it fills
 * the term cache with one date-range query. After that, a cache miss fetches the single term from
 * the service. A marker key in the string cache records that the bulk fill happened, so an
 * instance that finds the marker skips the range query. The marker and the term entries share one
 * fifteen-minute lifetime, and their writes are started without being awaited.
 */
using Garrolix.Caching;
using Garrolix.Instruction.Client;
using Azure;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Garrolix.Instruction
{
    public class TermCache : ITermCache
    {
        #region Variables
        private readonly TermsClient _termsClient;
        private readonly ICache<InstructionTerm> _cacheTerm;
        private readonly ICache<string> _cacheString;
        private readonly ILogger<TermCache> _logger;
        /// <summary>
        /// Used both for each cached term and for the filled marker, so the two expire on the same
        /// schedule.
        /// </summary>
        private readonly TimeSpan _cacheExpiration = TimeSpan.FromMinutes(15);
        /// <summary>
        /// Set to true after the first Initialize on this instance and never reset here, so the
        /// range query does not rerun on this instance even after the marker expires.
        /// </summary>
        private bool HasBeenInitialized;

        private const string IsCacheFilledKey = "TermCache_CacheIsFilled";

        #endregion Variables
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TermCache" /> class.
        /// </summary>
        /// <param name="instructionClient">Instruction database client</param>
        /// <param name="cacheTerm">Cache for instruction terms</param>
        /// <param name="cacheString">Cache for string values</param>
        /// <param name="logger">A logger service</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public TermCache(GarrolixInstructionClient instructionClient, ICache<InstructionTerm> cacheTerm, ICache<string> cacheString, ILogger<TermCache> logger)
        {
            if (instructionClient == null) throw new ArgumentNullException(nameof(instructionClient));

            _termsClient = instructionClient.GetTermsClient();
            _cacheTerm = cacheTerm ?? throw new ArgumentNullException(nameof(cacheTerm));
            _cacheString = cacheString ?? throw new ArgumentNullException(nameof(cacheString));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }
        #endregion Constructors

        private void Initialize()
        {
            if (!IsCacheFilled())
            {
                // The range runs from five years back to two years ahead of today.
                Response<System.Collections.Generic.IReadOnlyList<Client.InstructionTerm>> instructionTerms = _termsClient.GetByDateRange(DateTime.Now.AddYears(-5), DateTime.Now.AddYears(2));

                foreach (InstructionTerm term in instructionTerms.Value)
                {
                    // Not awaited. Keys are built by GetTermKey so they match the keys
                    // GetTermAsync reads.
                    _cacheTerm.SetAsync(GetTermKey(term), term, _cacheExpiration);
                }

                SetCachedFilled();
            }
            HasBeenInitialized = true;
        }

        /// <summary>
        /// Returns an Instruction Database Term object
        /// </summary>
        /// <param name="termCode">reference code for the term</param>
        public async Task<InstructionTerm> GetTermAsync(string termCode)
        {
            // An empty string is rejected with ArgumentNullException, just like null.
            if(string.IsNullOrEmpty(termCode))
            {
                throw new ArgumentNullException(nameof(termCode));
            }

            if (!HasBeenInitialized)
            {
                Initialize();
            }

            // On a miss, the factory fetches just this term from the service and caches it with
            // the same expiration.
            return await _cacheTerm.GetAsync(GetTermKey(termCode), _cacheExpiration, async () =>
            {
                Response<InstructionTerm> termResponse = await _termsClient.GetByTermCodeAsync(termCode);
                return termResponse.Value;
            }, _logger);
        }

        #region Private Members

        private bool IsCacheFilled()
        {
            // Blocks on the asynchronous read; any non-null value counts as filled.
            return (_cacheString.GetAsync(IsCacheFilledKey).Result != null);
        }

        private void SetCachedFilled()
        {
#pragma warning disable CS4014
            _cacheString.SetAsync(IsCacheFilledKey, "yes", _cacheExpiration);
#pragma warning restore CS4014
        }

        private string GetTermKey(InstructionTerm term)
        {
            return GetTermKey(term.TermCode);
        }

        private string GetTermKey(string termCode)
        {
            // For example, the term code "ABC" gives the key "TermCache-ABC".
            return "TermCache-" + termCode;
        }
        #endregion Private Members
    }
}
