/*
 * Plain data holders that Newtonsoft.Json maps to and from Pub/Sub topic and subscription JSON.
 * Each field is bound to the key named in its JsonProperty attribute rather than to its C# name. A
 * topic nests a storage policy and schema settings. A subscription nests push, expiration,
 * dead-letter and retry settings, and its push settings nest the token settings. The classes hold
 * no logic or validation, so whatever the JSON carries reaches callers as-is, with absent objects
 * and strings left null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Migrate.GCP.Genexus.Models
{
    //Models docs https://cloud.google.com/pubsub/docs/apis

    public class PubSubTopic
    {
        [JsonProperty("name")] public string Name;
        [JsonProperty("labels")] public IDictionary<string, string> Labels;
        [JsonProperty("messageStoragePolicy")] public PubSubMessageStorePolicy MessageStoragePolicy;
        [JsonProperty("kmsKeyName")] public string KmsKeyName;
        [JsonProperty("schemaSettings")] public PubSubSchemaSettings SchemaSettings;
        [JsonProperty("satisfiesPzs")] public bool SatisfiesPzs;
    }

    public class PubSubMessageStorePolicy
    {
        [JsonProperty("allowedPersistenceRegions")] public List<string> AllowedPersistenceRegions;
    }

    public class PubSubSchemaSettings
    {
        [JsonProperty("schema")] public string Schema;
        [JsonProperty("encoding")] public PubSubEncoding Encoding;
    }

    public class PubSubSubscription
    {
        [JsonProperty("name")] public string Name;
        [JsonProperty("topic")] public string Topic;
        [JsonProperty("pushConfig")] public PubSubPushConfig PushConfig;
        /// <summary>
        /// Int and bool fields such as this one, MaxDeliveryAttempts or Detached, fall back to 0 or
        /// false when the key is absent. That makes a missing value look the same as an explicit
        /// zero or false, and serializing writes those defaults out unless the serializer settings
        /// skip them.
        /// </summary>
        [JsonProperty("ackDeadlineSeconds")] public int AckDeadlineSeconds;
        [JsonProperty("retainAckedMessages")] public bool RetainAckedMessages;
        /// <summary>
        /// This duration, and those in the expiration and retry policies, are kept as raw strings
        /// that nothing in these classes parses or checks.
        /// </summary>
        [JsonProperty("messageRetentionDuration")] public string MessageRetentionDuration;
        [JsonProperty("labels")] public IDictionary<string, string> Labels;
        [JsonProperty("enableMessageOrdering")] public bool EnableMessageOrdering;
        [JsonProperty("expirationPolicy")] public PubSubExpirationPolicy ExpirationPolicy;
        [JsonProperty("filter")] public string Filter;
        [JsonProperty("deadLetterPolicy")] public PubSubDeadLetterPolicy DeadLetterPolicy;
        [JsonProperty("retryPolicy")] public PubSubRetryPolicy RetryPolicy;
        [JsonProperty("detached")] public bool Detached;
    }

    public class PubSubPushConfig
    {
        [JsonProperty("pushEndpoint")] public string PushEndpoint;
        [JsonProperty("attributes")] public IDictionary<string, string> Attributes;
        [JsonProperty("oidcToken")] public PubSubOicdToken OicdToken;
    }

    public class PubSubOicdToken
    {
        [JsonProperty("serviceAccountEmail")] public string ServiceAccountEmail;
        [JsonProperty("audience")] public string Audience;
    }

    public class PubSubExpirationPolicy
    {
        [JsonProperty("ttl")] public string Ttl;
    }

    public class PubSubDeadLetterPolicy
    {
        [JsonProperty("deadLetterTopic")] public string DeadLetterTopic;
        [JsonProperty("maxDeliveryAttempts")] public int MaxDeliveryAttempts;
    }

    public class PubSubRetryPolicy
    {
        [JsonProperty("minimumBackoff")] public string MinimumBackoff;
        [JsonProperty("maximumBackoff")] public string maximumBackoff;
    }

    public enum PubSubEncoding
    {
        ENCODING_UNSPECIFIED, JSON, BINARY
    }

}
