/*
 * Serves instruction terms by code from a shared cache that is bulk-loaded on first use. The first
 * GetTermAsync call on an instance runs Initialize, which checks a marker entry in the string
 * cache. If the marker is absent, Initialize loads every term from five years back to two years
 * ahead, stores each one under its key and then writes the marker. After that, each lookup reads
 * the term cache and passes it a factory that fetches that single term from the client.
 */
using GARROLIX.Caching;
using GARROLIX.Instruction.Client;
using GARROLIX.Instruction.Client.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace GARROLIX.Instruction.Application
{
  public class TermCache : ITermCache
  {
    private readonly IAAEInstructionClient _instructionClient;
    private readonly ICache<InstructionTerm> _cacheTerm;
    private readonly ICache<string> _cacheString;
    private readonly ILogger<TermCache> _logger;
    /// <summary>
    /// Used for both the term entries and the marker. Once the marker expires, a later Initialize
    /// on another instance reloads the whole range.
    /// </summary>
    private readonly TimeSpan _cacheExpiration = TimeSpan.FromMinutes(15D);
    /// <summary>
    /// Any non-null value under this key counts as "range already loaded".
    /// </summary>
    private const string IsCacheFilledKey = "TermCache_CacheIsFilled";
    private const string DateFormat = "YYYYMMDD";
    /// <summary>
    /// Set only after Initialize returns, so if Initialize throws, the next call tries again. It is
    /// per instance, while the marker is shared through the cache.
    /// </summary>
    private bool HasBeenInitialized = false;

    public TermCache(IAAEInstructionClient instructionClient, ICache<InstructionTerm> cacheTerm, ICache<string> cacheString, ILogger<TermCache> logger)
    {
      _instructionClient = instructionClient ?? throw new ArgumentNullException(nameof(instructionClient));
      _cacheTerm = cacheTerm ?? throw new ArgumentNullException(nameof(cacheTerm));
      _cacheString = cacheString ?? throw new ArgumentNullException(nameof(cacheString));
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    private void Initialize()
    {
      if (!this.IsCacheFilled())
      {
        // Start is five years back and end two years ahead; the range
        // is passed to the service as written.
        foreach (var term in _instructionClient.Terms.GetByDateRange(
            start: DateTime.Now.AddYears(-5),
            end: DateTime.Now.AddYears(+2)))
        {
          _cacheTerm.SetAsync(GetTermKey(term), term, _cacheExpiration);
        }

        SetCachedFilled();
      }

      HasBeenInitialized = true;
    }

    public async Task<InstructionTerm> GetTermAsync(string termCode)
    {
      if (String.IsNullOrEmpty(termCode))
        throw new ArgumentNullException(nameof(termCode));

      // Ensures the bulk load (or the marker check) happens before the first read on this
      // instance.
      if (!HasBeenInitialized)
        Initialize();

      return await _cacheTerm.GetAsync(GetTermKey(termCode), _cacheExpiration,
          () => _instructionClient.Terms.GetByTermCodeAsync(termCode), _logger);
    }

    private bool IsCacheFilled()
    {
      // Blocks on the asynchronous read. A missing marker yields null, which means a reload is
      // needed.
      return _cacheString.GetAsync(IsCacheFilledKey).Result != null;
    }

    private void SetCachedFilled()
    {
      _cacheString.SetAsync(IsCacheFilledKey, "yes", _cacheExpiration);
    }

    private string GetTermKey(InstructionTerm term)
    {
      return GetTermKey(term.TermCode);
    }

    /// <summary>
    /// Both overloads build keys here, so preloaded entries match lookups. For example, "1194"
    /// becomes "TermCache-1194".
    /// </summary>
    private string GetTermKey(string termCode)
    {
      return $"TermCache-{termCode}";
    }
  }
}
