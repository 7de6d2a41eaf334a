namespace GARROLIX.Accounting.Client
{
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Each lookup has four entry points: default unit or TORTEVEL, each blocking or asynchronous.
    /// Every entry point makes exactly one request through the matching WithHttpMessagesAsync
    /// method on IDeptID, and returns only the deserialized body, dropping headers and status.
    /// </summary>
    public static class DeptIDExtensions
    {
        /// <summary>
        /// Get the Dept ID.
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>Department ID</param>
        public static GARROLIX.Accounting.Client.Models.SFSDeptID Get(this IDeptID operations, string deptid)
        {
            // Blocks the calling thread until the request finishes. GetAwaiter().GetResult()
            // rethrows the original exception instead of wrapping it in an AggregateException, so
            // callers catch the same exception types as the async form. This form cannot be
            // cancelled.
            return operations.GetAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get the Dept ID.
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<GARROLIX.Accounting.Client.Models.SFSDeptID> GetAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The blocking wrappers depend on this: if the continuation needed a context
            // whose thread is stuck waiting in GetResult(), the call could never complete. Passing
            // null for the custom headers sends the request with no extra headers.
            using (var _result = await operations.GetWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                // The body is read before the using block disposes the response wrapper. Disposal
                // releases the HTTP request and response messages, not the deserialized object, so
                // the returned value stays usable.
                return _result.Body;
            }
        }

        /// <summary>
        /// Get the Dept ID.
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        public static GARROLIX.Accounting.Client.Models.SFSDeptID GetTORTEVEL(this IDeptID operations, string deptid)
        {
            // Same blocking pattern as Get, but against the TORTEVEL unit. Exceptions surface
            // unwrapped, and there is no cancellation.
            return operations.GetTORTEVELAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get the Dept ID.
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<GARROLIX.Accounting.Client.Models.SFSDeptID> GetTORTEVELAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // Keep ConfigureAwait(false) here for the same reason as in GetAsync. GetTORTEVEL
            // blocks on this task.
            using (var _result = await operations.GetTORTEVELWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                // Returns the full record, so the caller picks the fields it needs.
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Dept Name
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>Department ID</param>
        public static GARROLIX.Accounting.Client.Models.SFSDeptID GetDepartmentName(this IDeptID operations, string deptid)
        {
            // Blocking form. It returns the whole record, not a bare name string.
            return operations.GetDepartmentNameAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Dept Name
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<GARROLIX.Accounting.Client.Models.SFSDeptID> GetDepartmentNameAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // Unlike the TORTEVEL variant, this operation's body is the record type, so its return
            // type must match GetDepartmentNameWithHttpMessagesAsync.
            using (var _result = await operations.GetDepartmentNameWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                // The body is already deserialized, so it outlives disposal of the response.
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Dept Name
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        public static string GetDepartmentNameTORTEVEL(this IDeptID operations, string deptid)
        {
            // Blocking form with a string result. Exceptions surface unwrapped, and it cannot be
            // cancelled.
            return operations.GetDepartmentNameTORTEVELAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Dept Name
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetDepartmentNameTORTEVELAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) lets the blocking GetDepartmentNameTORTEVEL wait on this task
            // without deadlocking on a captured context.
            using (var _result = await operations.GetDepartmentNameTORTEVELWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Dept Name Long
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>Department ID</param>
        public static string GetDepartmentNameLong(this IDeptID operations, string deptid)
        {
            // Blocking form of the long-name lookup. It returns only the name string.
            return operations.GetDepartmentNameLongAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Dept Name Long
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetDepartmentNameLongAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // No extra headers are sent. Cancellation is forwarded to the HTTP call.
            using (var _result = await operations.GetDepartmentNameLongWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                // Returns whatever string the response body held.
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Dept Name Long
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        public static string GetDepartmentNameLongTORTEVEL(this IDeptID operations, string deptid)
        {
            // Blocking wrapper over the TORTEVEL long-name call. It behaves like the other blocking
            // forms.
            return operations.GetDepartmentNameLongTORTEVELAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Dept Name Long
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetDepartmentNameLongTORTEVELAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // Keep ConfigureAwait(false), because GetDepartmentNameLongTORTEVEL blocks on this
            // task.
            using (var _result = await operations.GetDepartmentNameLongTORTEVELWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Division
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>Department ID</param>
        public static string GetDivision(this IDeptID operations, string deptid)
        {
            // Blocking form of the division lookup. Exceptions surface unwrapped, and it has no
            // cancellation.
            return operations.GetDivisionAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Division
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetDivisionAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // The division comes back as a bare string rather than inside the record.
            using (var _result = await operations.GetDivisionWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

        /// <summary>
        /// Get Division
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>The operations group for this extension method.</param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        public static string GetDivisionTORTEVEL(this IDeptID operations, string deptid)
        {
            // Blocking wrapper for the TORTEVEL division lookup.
            return operations.GetDivisionTORTEVELAsync(deptid).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Get Division
        /// </summary>
        /// <remarks>
        /// Query API for department name, division, or to get all
        /// </remarks>
        /// <param name='operations'>
        /// The operations group for this extension method.
        /// </param>
        /// <param name='deptid'>TORTEVEL - Department ID</param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async System.Threading.Tasks.Task<string> GetDivisionTORTEVELAsync(this IDeptID operations, string deptid, CancellationToken cancellationToken = default)
        {
            // Keep ConfigureAwait(false), since GetDivisionTORTEVEL blocks on this task.
            using (var _result = await operations.GetDivisionTORTEVELWithHttpMessagesAsync(deptid, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }
    }
}
