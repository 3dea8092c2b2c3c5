/*
 * An HTTP client handler built on AndroidClientHandlerWithNetExceptions. Both of its TLS hooks
 * return exactly what the base class supplies for the connection.
 */
using Android.Net;
using Java.Interop;
using Javax.Net.Ssl;

namespace RalbeFen.Droid.Implementation.Http
{
    internal class IgnoreSslClientHandler : AndroidClientHandlerWithNetExceptions
    {
        #region CONSTANT

        private const int HANDSHAKE_TIMEOUT_MILLISECONDS = 1000;

        #endregion

        /// <summary>
        /// This returns the base socket factory for the connection unchanged.
        /// </summary>
        protected override SSLSocketFactory ConfigureCustomSSLSocketFactory(HttpsURLConnection connection)
        {
            return base.ConfigureCustomSSLSocketFactory(connection);
        }

        protected override IHostnameVerifier GetSSLHostnameVerifier(HttpsURLConnection connection)
        {
            return base.GetSSLHostnameVerifier(connection);
        }
    }
}
