/*
 * Bounds a connect by waiting on the handle from BeginConnect for timeout milliseconds. On
 * time-out the socket is closed before throwing, and otherwise EndConnect completes the connect
 * and rethrows any connection error.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace StatusChecker
{
    /// <summary>
    /// 時間制限つきの TCP 接続
    /// </summary>
    class TcpConnect
    {
        /// <summary>
        /// timeout ミリ秒以内に接続できればそのソケットを返す。時間切れや接続拒否は例外になる。
        /// </summary>
        public Socket Connect(int timeout, Socket sock, EndPoint remoteEP)
        {
            IAsyncResult ar = sock.BeginConnect(remoteEP, null, null);
            if (!ar.AsyncWaitHandle.WaitOne(timeout, false))
            {
                sock.Close();
                throw new TimeoutException("接続がタイムアウトしました");
            }
            sock.EndConnect(ar);
            return sock;
        }
    }
}
