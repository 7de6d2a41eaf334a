using Microsoft.Rest;

namespace GARROLIX.Identity.Client
{
  using System.Threading;
  using System.Threading.Tasks;
  using Models;

  /// <summary>
  /// Extension methods for GARROLIXIdentityClient.
  /// </summary>
  public static class GARROLIXIdentityClientExtensions
  {
    /// <summary>
    /// Returns the NetID of a given PersonID.
    /// </summary>
    /// <remarks>
    /// Returns null if a match was not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    public static string GetNetID(this IAAEIdentityClient operations, int personID)
    {
      // GetAwaiter().GetResult() blocks the calling thread until the request finishes. It rethrows
      // the original exception rather than wrapping it in an AggregateException, so callers catch
      // the same exception types as with the async form.
      return operations.GetNetIDAsync(personID).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns the NetID of a given PersonID.
    /// </summary>
    /// <remarks>
    /// Returns null if a match was not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<string> GetNetIDAsync(this IAAEIdentityClient operations, int personID, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<string> _result = await operations.GetNetIDWithHttpMessagesAsync(personID, null, cancellationToken).ConfigureAwait(false);
      // The response is disposed when this method returns, but Body is read first. Only the
      // deserialized value leaves this method, never the HTTP request or response objects.
      return _result.Body;
    }

    /// <summary>
    /// Returns the personID of a given NetID.
    /// </summary>
    /// <remarks>
    /// Returns null if a match was not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='netid'>
    /// A network ID.
    /// </param>
    public static int? GetPersonId(this IAAEIdentityClient operations, string netid)
    {
      // This is a blocking wrapper like GetNetID. The nullable result comes straight through, so a
      // caller sees null here rather than an exception when the async call yields no body value.
      return operations.GetPersonIdAsync(netid).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns the personID of a given NetID.
    /// </summary>
    /// <remarks>
    /// Returns null if a match was not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='netid'>
    /// A network ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<int?> GetPersonIdAsync(this IAAEIdentityClient operations, string netid, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<int?> _result = await operations.GetPersonIdWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false);
      // The null argument means no custom headers are sent. A null Body reaches the caller
      // unchanged, which is why the return type is int? and not int.
      return _result.Body;
    }

    /// <summary>
    /// Returns info for the person with the specified ID.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    public static PersonIdentity GetByPersonId(this IAAEIdentityClient operations, int personID)
    {
      // This is a blocking wrapper. Any exception from the async call surfaces here unwrapped, so
      // callers should not treat a return as proof that the person exists without checking for
      // null.
      return operations.GetByPersonIdAsync(personID).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns info for the person with the specified ID.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> GetByPersonIdAsync(this IAAEIdentityClient operations, int personID, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.GetByPersonIdWithHttpMessagesAsync(personID, null, cancellationToken).ConfigureAwait(false);
      // ConfigureAwait(false) keeps the continuation off the caller's synchronization context.
      // Because of that, the blocking wrapper above does not wait on a context that its own await
      // needs to resume on.
      return _result.Body;
    }

    /// <summary>
    /// Updates an existing person's information.
    /// </summary>
    /// <remarks>
    /// The request body must contain all desired values for the record (both
    /// changed and unchanged). Some fields and tags are flagged as required, but
    /// no validation is performed as required fields/tags vary from one endpoint
    /// to the next. It is the caller's responsibility to provide correct data for
    /// the endpoint being invoked.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    /// <param name='body'>
    /// The person identity data.
    /// </param>
    public static void UpdateIdentity(this IAAEIdentityClient operations, int personID, PersonIdentity body = default)
    {
      // The result carries no body to return, so this call only blocks until the update completes
      // or throws. A null body is passed through as is, because the default parameter value is
      // null.
      operations.UpdateIdentityAsync(personID, body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Updates an existing person's information.
    /// </summary>
    /// <remarks>
    /// The request body must contain all desired values for the record (both
    /// changed and unchanged). Some fields and tags are flagged as required, but
    /// no validation is performed as required fields/tags vary from one endpoint
    /// to the next. It is the caller's responsibility to provide correct data for
    /// the endpoint being invoked.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='personID'>
    /// The person's unique ID.
    /// </param>
    /// <param name='body'>
    /// The person identity data.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task UpdateIdentityAsync(this IAAEIdentityClient operations, int personID, PersonIdentity body = default, CancellationToken cancellationToken = default)
    {
      (await operations.UpdateIdentityWithHttpMessagesAsync(personID, body, null, cancellationToken).ConfigureAwait(false)).Dispose();
    }

    /// <summary>
    /// Lookup a person identity by NetID.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified NetID or
    /// 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='netid'>
    /// A network ID.
    /// </param>
    public static PersonIdentity GetByNetID(this IAAEIdentityClient operations, string netid)
    {
      // This is a blocking wrapper. Whether a missing NetID comes back as null or as an exception
      // depends on how the underlying call handles the 404 described above.
      return operations.GetByNetIDAsync(netid).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lookup a person identity by NetID.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified NetID or
    /// 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='netid'>
    /// A network ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> GetByNetIDAsync(this IAAEIdentityClient operations, string netid, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.GetByNetIDWithHttpMessagesAsync(netid, null, cancellationToken).ConfigureAwait(false);
      // Body is taken before the using block disposes the response. Moving this return after an
      // explicit Dispose would still work, but reading Body from a response that a caller keeps
      // around is not possible from here.
      return _result.Body;
    }

    /// <summary>
    /// Lookup a person identity by HRS EmplId.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified HRS emplid
    /// or 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='emplid'>
    /// An HRS employee ID.
    /// </param>
    public static PersonIdentity GetByHrsEmplId(this IAAEIdentityClient operations, string emplid)
    {
      // This is a blocking wrapper. The emplid string is passed along unchecked, so an empty or
      // null value is left to the underlying call to accept or reject.
      return operations.GetByHrsEmplIdAsync(emplid).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lookup a person identity by HRS EmplId.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified HRS emplid
    /// or 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='emplid'>
    /// An HRS employee ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> GetByHrsEmplIdAsync(this IAAEIdentityClient operations, string emplid, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.GetByHrsEmplIdWithHttpMessagesAsync(emplid, null, cancellationToken).ConfigureAwait(false);
      // Only the deserialized identity is returned. No custom headers are sent, because the null
      // argument is passed.
      return _result.Body;
    }

    /// <summary>
    /// Lookup a person identity by SIS EmplId.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified SIS emplid
    /// or 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='emplid'>
    /// An SIS employee ID.
    /// </param>
    public static PersonIdentity GetBySisEmplId(this IAAEIdentityClient operations, string emplid)
    {
      // This is a blocking wrapper. The emplid string is passed along unchecked, so an empty or
      // null value is left to the underlying call to accept or reject.
      return operations.GetBySisEmplIdAsync(emplid).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lookup a person identity by SIS EmplId.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified SIS emplid
    /// or 404 if not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='emplid'>
    /// An SIS employee ID.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> GetBySisEmplIdAsync(this IAAEIdentityClient operations, string emplid, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.GetBySisEmplIdWithHttpMessagesAsync(emplid, null, cancellationToken).ConfigureAwait(false);
      // Only the deserialized identity is returned. No custom headers are sent, because the null
      // argument is passed.
      return _result.Body;
    }

    /// <summary>
    /// Lookup a person identity by PVI.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified PVI or 404 if
    /// not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='pvi'>
    /// Person View Identifier.
    /// </param>
    public static PersonIdentity GetByPvi(this IAAEIdentityClient operations, string pvi)
    {
      // This is a blocking wrapper. The pvi value goes through unvalidated, so an empty or null
      // value is left to the underlying call.
      return operations.GetByPviAsync(pvi).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Lookup a person identity by PVI.
    /// </summary>
    /// <remarks>
    /// Returns the identity information for a person with specified PVI or 404 if
    /// not found.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='pvi'>
    /// Person View Identifier.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> GetByPviAsync(this IAAEIdentityClient operations, string pvi, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.GetByPviWithHttpMessagesAsync(pvi, null, cancellationToken).ConfigureAwait(false);
      // Only the deserialized identity is returned. No custom headers are sent, because the null
      // argument is passed.
      return _result.Body;
    }

    /// <summary>
    /// Returns a list of all identities.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static System.Collections.Generic.IList<PersonIdentity> ListAll(this IAAEIdentityClient operations)
    {
      // This blocks until the entire list has arrived and been deserialized. The full result is
      // held in memory before anything is returned.
      return operations.ListAllAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns a list of all identities.
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<PersonIdentity>> ListAllAsync(this IAAEIdentityClient operations, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<System.Collections.Generic.IList<PersonIdentity>> _result = await operations.ListAllWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false);
      // The list is the deserialized body, so it stays usable after the response is disposed. An
      // empty result arrives as whatever Body holds, with no substitution made here.
      return _result.Body;
    }

    /// <summary>
    /// Adds a new person identity.
    /// </summary>
    /// <remarks>
    /// The request must contain a Password with set_date (see C# library) and must
    /// supply "account_type" = 2 (service) if creating a service account. Some
    /// fields and tags are flagged as required, but no validation is performed as
    /// required fields/tags vary from one endpoint to the next. It is the caller's
    /// responsibility to specify all required post-input information, as designated
    /// by persistent_tag_created/persistent_tag_updated and supply a body that
    /// resolves to such tags post-validation.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='body'>
    /// The person identity data.
    /// </param>
    public static PersonIdentity CreateIdentity(this IAAEIdentityClient operations, PersonIdentity body = default)
    {
      // This blocks until the server returns the created identity. A null body is passed through
      // unchanged, and no required fields are checked here, as the remarks above state.
      return operations.CreateIdentityAsync(body).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Adds a new person identity.
    /// </summary>
    /// <remarks>
    /// The request must contain a Password with set_date (see C# library) and must
    /// supply "account_type" = 2 (service) if creating a service account. Some
    /// fields and tags are flagged as required, but no validation is performed as
    /// required fields/tags vary from one endpoint to the next. It is the caller's
    /// responsibility to specify all required post-input information, as designated
    /// by persistent_tag_created/persistent_tag_updated and supply a body that
    /// resolves to such tags post-validation.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='body'>
    /// The person identity data.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<PersonIdentity> CreateIdentityAsync(this IAAEIdentityClient operations, PersonIdentity body = default, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<PersonIdentity> _result = await operations.CreateIdentityWithHttpMessagesAsync(body, null, cancellationToken).ConfigureAwait(false);
      // The returned identity is the server's version of the new record. Callers should read
      // server-assigned values from it rather than from the body they sent.
      return _result.Body;
    }

    /// <summary>
    /// Returns a list of identities that are currently active (not closed/expired).
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static System.Collections.Generic.IList<PersonIdentity> ListActive(this IAAEIdentityClient operations)
    {
      // This blocks until the entire active list has arrived and been deserialized.
      return operations.ListActiveAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns a list of identities that are currently active (not closed/expired).
    /// </summary>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async Task<System.Collections.Generic.IList<PersonIdentity>> ListActiveAsync(this IAAEIdentityClient operations, CancellationToken cancellationToken = default)
    {
      using HttpOperationResponse<System.Collections.Generic.IList<PersonIdentity>> _result = await operations.ListActiveWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false);
      // The list is the deserialized body, so it remains valid after the response is disposed.
      // Nothing here filters it, so "active" is defined only by the server.
      return _result.Body;
    }
  }
}
