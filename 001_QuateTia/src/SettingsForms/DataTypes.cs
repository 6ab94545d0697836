/*
 * Defines the JSON shapes that Newtonsoft.Json maps to and from: an OAuth token reply, a generic
 * wrapper whose payload sits under a "data" key, and the user and issue-priority records that such
 * payloads carry. Each class keeps a private field behind a public property. The JsonProperty
 * attribute on the property gives the JSON key, not the property's own name, so renaming a
 * property keeps the wire format but editing an attribute string changes it.
 */
#region Using Directives

using Newtonsoft.Json;

#endregion

namespace SettingsForms
{
    // ReSharper disable UnusedAutoPropertyAccessor.Local
    // ReSharper disable MemberCanBePrivate.Local

    #region Json Types

    /// <summary>
    /// access_token
    /// </summary>
    internal sealed class OAuthToken
    {
        private string accessToken2;
        private string tokenType;
        private int expiresIn;
        private string scope;
        private string refreshToken2;

        #region Public Properties

        [JsonProperty("access_token")]
        public string AccessToken
        {
            get => accessToken2;
            set => accessToken2 = value;
        }

        [JsonProperty("token_type")]
        public string TokenType
        {
            get => tokenType;
            set => tokenType = value;
        }

        /// <summary>
        /// ExpiresIn is an int, so a reply without "expires_in" leaves it at 0 rather than null.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn
        {
            get => expiresIn;
            set => expiresIn = value;
        }

        [JsonProperty("scope")]
        public string Scope
        {
            get => scope;
            set => scope = value;
        }

        [JsonProperty("refresh_token")]
        public string RefreshToken
        {
            get => refreshToken2;
            set => refreshToken2 = value;
        }

        #endregion
    }

    /// <summary>
    /// {
    ///     data:
    /// }
    /// </summary>
    internal sealed class ApiResponse<T>
    {
        private T data;

        #region Public Properties

        /// <summary>
        /// T is filled from the "data" key; using IssuePriorityResponse or ViewerResponse as T
        /// gives the nested shape {data: {issuePriorityValues: ...}} or {data: {viewer: ...}}.
        /// </summary>
        [JsonProperty("data")]
        public T Data
        {
            get => data;
            set => data = value;
        }

        #endregion
    }

    /// <summary>
    /// { issuePriorityValues:  }
    /// </summary>
    internal sealed class IssuePriorityResponse
    {
        /// <summary>
        /// A space-separated string of the same names as the JSON keys of IssuePriority.
        /// </summary>
        public const string PriorityLabelText = "priority label";

        private IssuePriority[] issuePriorityValues;

        #region Public Properties

        [JsonProperty("issuePriorityValues")]
        public IssuePriority[] PriorityValues
        {
            get => issuePriorityValues;
            set => issuePriorityValues = value;
        }

        #endregion
    }

    /// <summary>
    /// { viewer:  }
    /// </summary>
    internal sealed class ViewerResponse
    {
        /// <summary>
        /// A space-separated string of the three JSON keys that LinearUser maps, in the same order
        /// as its properties.
        /// </summary>
        public const string ViewerFields = "name email active";

        private LinearUser viewer;

        #region Public Properties

        [JsonProperty("viewer")]
        public LinearUser Viewer
        {
            get => viewer;
            set => viewer = value;
        }

        #endregion
    }

    internal sealed class LinearUser
    {
        private string name;
        private string email;
        private string active;

        #region Public Properties

        [JsonProperty("name")]
        public string Name
        {
            get => name;
            set => name = value;
        }

        [JsonProperty("email")]
        public string EMail
        {
            get => email;
            set => email = value;
        }

        /// <summary>
        /// Active is typed as a string, not a bool, so ToString shows it as the text that was read.
        /// </summary>
        [JsonProperty("active")]
        public string Active
        {
            get => active;
            set => active = value;
        }

        #endregion

        public override string ToString()
        {
            // Puts each field on its own line with CRLF, so a multi-line text box shows three
            // lines; a null field prints as empty text after its label.
            return string.Format("Name: {0}\r\nEmail: {1}\r\nActive: {2}", Name, EMail, Active);
        }
    }

    /// <summary>
    /// { priority, label }
    /// </summary>
    internal sealed class IssuePriority
    {
        private int priority;
        private string label;

        #region Public Properties

        [JsonProperty("priority")]
        public int Priority
        {
            get => priority;
            set => priority = value;
        }

        [JsonProperty("label")]
        public string Label
        {
            get => label;
            set => label = value;
        }

        #endregion

        public override string ToString()
        {
            // Returns only the label text, so anything that formats the object shows the label and
            // not the priority number; null if "label" was absent.
            return Label;
        }
    }

    #endregion
}
