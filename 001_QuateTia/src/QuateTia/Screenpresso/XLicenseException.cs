using System;

namespace QuateTia.Screenpresso {
    /// <summary>License problem exceptions</summary>
    public class XLicenseException : ApplicationException {
        /// <summary>Constructor</summary>
        protected XLicenseException(string message) : base(message) { }

        /// <summary>Constructor of the key exceptions (EmptyKeyException …): the message and the key it is about, which may be null.</summary>
        protected XLicenseException(string message, string licenseKey) : base(message) { this.licenseKey = licenseKey; }

        private readonly string licenseKey;

        /// <summary>The key given to the second constructor (null otherwise).</summary>
        public string LicenseKey => licenseKey;
    }

    /// <summary>Activation key problem exceptions</summary>
    public class XActivationKeyException : XLicenseException {
        /// <summary>
        /// Set only by the constructor, so Key never changes after the exception is built. For
        /// EmptyActivationKeyException it is String.Empty rather than null. Other subclasses store
        /// whatever key the caller passes.
        /// </summary>
        private readonly string key;

        /// <summary>Constructor</summary>
        protected XActivationKeyException(string message, string key) : base(message) { this.key = key; }

        /// <summary>Input key</summary>
        public string Key => key;
    }

    /// <summary>Input key is empty exception</summary>
    public class EmptyActivationKeyException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public EmptyActivationKeyException() : base(Resources2.MustNotBeEmpty, String.Empty) { }
    }

    /// <summary>Outdated key exception</summary>
    public class OutDatedActivationKeyException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public OutDatedActivationKeyException(string key) : base(Resources2.OutdatedRenewalIsNeeded, key) { }
    }

    /// <summary>
    /// Derives from XLicenseException rather than XActivationKeyException, so it carries no Key.
    /// The message comes from the caller instead of Resources2, so its wording and language are the
    /// caller's responsibility.
    /// </summary>
    public class NetworkKeyException : XLicenseException {
        /// <summary>Constructor</summary>
        public NetworkKeyException(string message) : base(message) { }
    }

    /// <summary>HDD Serial read exception</summary>
    public class HDDSerialReadLicenseException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public HDDSerialReadLicenseException(string key) : base(Resources2.CannotReadHddSerialNumber, key) { }
    }

    /// <summary>Invalid exception</summary>
    public class InvalidActivationKeyException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public InvalidActivationKeyException(string key) : base(Resources2.LicenseIsInvalid, key) { }
    }

    /// <summary>Invalid exception</summary>
    public class InvalidJsonLicenseException : XLicenseException {
        /// <summary>Constructor</summary>
        public InvalidJsonLicenseException(string message) : base(message) { }
    }

    /// <summary>Malformed exception</summary>
    public class MalformedActivationKeyException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public MalformedActivationKeyException(string key) : base(Resources2.LicenseFormatIsInvalid, key) { }
    }

    /// <summary>Too many</summary>
    public class TooManyActivationKeyException : XActivationKeyException {
        /// <summary>Constructor</summary>
        public TooManyActivationKeyException(string activationKey) : base(Resources2.TheMaximumNumberOfComputersAsBeenReachedForThisActivationKey, activationKey) { }
    }

    /// <summary>
    /// Refunded key exception. A handler that catches XActivationKeyException also catches this one
    /// and can read the refunded key from Key.
    /// </summary>
    public class RefundedActivationKeyException : XActivationKeyException {
        /// <summary>
        /// The message is fixed to Resources2.RefundedKey. The activation key is stored as given.
        /// </summary>
        public RefundedActivationKeyException(string activationKey) : base(Resources2.RefundedKey, activationKey) { }
    }
}
