// Stand-in for the Evernote SDK's EDAM error types (Evernote.EDAM.Error), which no registry
// serves: the error codes and the user exception the Evernote sharing forms read.
using System;

namespace Evernote.EDAM.Error
{
    public enum EDAMErrorCode
    {
        UNKNOWN = 1,
        BAD_DATA_FORMAT = 2,
        PERMISSION_DENIED = 3,
        INTERNAL_ERROR = 4,
        DATA_REQUIRED = 5,
        LIMIT_REACHED = 6,
        QUOTA_REACHED = 7,
        INVALID_AUTH = 8,
        AUTH_EXPIRED = 9,
        DATA_CONFLICT = 10,
        ENML_VALIDATION = 11,
        SHARD_UNAVAILABLE = 12,
        LEN_TOO_SHORT = 13,
        LEN_TOO_LONG = 14,
        TOO_FEW = 15,
        TOO_MANY = 16,
        UNSUPPORTED_OPERATION = 17,
        TAKEN_DOWN = 18,
        RATE_LIMIT_REACHED = 19
    }

    public class EDAMUserException : Exception
    {
        public EDAMUserException(EDAMErrorCode errorCode, string parameter)
            : base(errorCode + (string.IsNullOrEmpty(parameter) ? string.Empty : " : " + parameter))
        {
            this.ErrorCode = errorCode;
            this.Parameter = parameter;
        }

        public EDAMErrorCode ErrorCode { get; set; }

        public string Parameter { get; set; }
    }
}
