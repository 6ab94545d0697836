// Stand-in for the small Live SDK types LiveAccountService uses: the refresh token handler and
// its token, the session, the login and operation results and the two exception kinds.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.Live
{
    public interface IRefreshTokenHandler
    {
        Task SaveRefreshTokenAsync(RefreshTokenInfo tokenInfo);

        Task<RefreshTokenInfo> RetrieveRefreshTokenAsync();
    }

    public class RefreshTokenInfo
    {
        public RefreshTokenInfo(string refreshToken)
        {
            this.RefreshToken = refreshToken;
        }

        public string RefreshToken { get; }
    }

    public class LiveConnectSession
    {
        public string AccessToken { get; internal set; }

        public string RefreshToken { get; internal set; }
    }

    public class LiveLoginResult
    {
        public LiveLoginResult(LiveConnectSession session)
        {
            this.Session = session;
        }

        public LiveConnectSession Session { get; }
    }

    public class LiveOperationResult
    {
        public LiveOperationResult(IDictionary<string, object> result, string rawResult)
        {
            this.Result = result;
            this.RawResult = rawResult;
        }

        public IDictionary<string, object> Result { get; }

        public string RawResult { get; }
    }

    public class LiveAuthException : Exception
    {
        public LiveAuthException(string errorCode, string message) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }

    public class LiveConnectException : Exception
    {
        public LiveConnectException(string errorCode, string message) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }
}
