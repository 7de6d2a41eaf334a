#nullable disable

using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Azure.Core.Pipeline
{
    /// <summary>
    /// Creates the diagnostic scopes the sub-clients wrap each operation in. Azure.Core keeps its own copy
    /// internal, so the clients build on this one.
    /// </summary>
    internal class ClientDiagnostics
    {
        private static readonly ConcurrentDictionary<string, ActivitySource> Sources = new ConcurrentDictionary<string, ActivitySource>();

        private readonly bool _isActivityEnabled;
        private readonly bool? _suppressNestedClientActivities;
        private readonly ActivitySource _source;

        public ClientDiagnostics(ClientOptions options, bool? suppressNestedClientActivities = null)
        {
            _isActivityEnabled = options?.Diagnostics.IsDistributedTracingEnabled ?? false;
            _suppressNestedClientActivities = suppressNestedClientActivities;
            // The source is named after the client's namespace, e.g. "Garrolix.Funding.Client".
            string name = options?.GetType().Namespace ?? "Garrolix";
            _source = Sources.GetOrAdd(name, n => new ActivitySource(n));
        }

        public DiagnosticScope CreateScope(string name)
        {
            if (!_isActivityEnabled)
            {
                return default;
            }
            // A nested client call inside a running client scope starts no second activity when suppressed.
            if (_suppressNestedClientActivities == true && Activity.Current?.Kind == ActivityKind.Client && Activity.Current.Source == _source)
            {
                return default;
            }
            return new DiagnosticScope(_source, name);
        }
    }

    /// <summary> One traced operation: an <see cref="Activity"/> that starts, may fail and is stopped on dispose. </summary>
    internal struct DiagnosticScope : IDisposable
    {
        private readonly ActivitySource _source;
        private readonly string _name;
        private Activity _activity;

        internal DiagnosticScope(ActivitySource source, string name)
        {
            _source = source;
            _name = name;
            _activity = null;
        }

        public void Start()
        {
            _activity = _source?.StartActivity(_name, ActivityKind.Client);
        }

        public void Failed(Exception exception)
        {
            if (_activity == null)
            {
                return;
            }
            _activity.SetStatus(ActivityStatusCode.Error, exception?.Message);
            _activity.SetTag("error.type", exception?.GetType().FullName);
        }

        public void Dispose()
        {
            _activity?.Dispose();
        }
    }
}
