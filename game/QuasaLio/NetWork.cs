/*
 * Sends one text message per call to a fixed log host and port over TCP. SendMsg resolves the host
 * name, stores the message in a field and starts an asynchronous connect. Connected completes the
 * connect and passes the stored message to Send, whose completion callback SendData logs the byte
 * count and closes the socket. Because the message sits in a shared field, a second SendMsg made
 * before the first connect completes replaces the text that Connected sends.
 */
using UnityEngine;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace QuasaLio
{
    public class NetWork : ILoggable
    {
        private string m_sendMsg;
        private string m_ip = "logserver.example";
        private int m_port = 4346;
        Socket m_clientSocket;

        public NetWork()
        {
            m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public void SendMsg(string msg)
        {
            m_sendMsg = msg;
            IPHostEntry iPHostEntry = null;
            try
            {
                iPHostEntry = Dns.GetHostEntry(m_ip);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                // A failed name lookup logs the exception, shows a connection error message with
                // LC.Reboot, and sends nothing.
                MessageManager.Instance.ShowConnectionErrorMessage(LC.Reboot); 
                return;
            }

            // A lookup that returns no addresses ends the call without connecting.
            if (null != iPHostEntry && 0 == iPHostEntry.AddressList.Length)
            {
                return;
            }

            // Only the first resolved address is used, paired with the fixed port.
            IPEndPoint iPEndPoint = new IPEndPoint(iPHostEntry.AddressList[0], m_port);
            // A socket that an earlier send closed can't connect again; a new one takes its place.
            if (m_clientSocket.SafeHandle.IsClosed)
            {
                m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }
            m_clientSocket.BeginConnect(iPEndPoint, Connected, null);
        }

        public void Connected(IAsyncResult iar)
        {
            try
            {
                m_clientSocket.EndConnect(iar);
            }
            catch (SocketException e)
            {
                // The log server can't be reached: the message is dropped and the socket closed.
                Debug.LogException(e);
                m_clientSocket.Close();
                return;
            }
            this.LogWarning("================= connected finished");
            // This sends whatever the most recent SendMsg stored, not necessarily the text from
            // the call that started this connect.
            Send(m_sendMsg);
        }

        public void Send(string str)
        {
            // The text goes out as plain UTF-8 bytes, with no length prefix or terminator added.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            // The socket is passed as the async state so that SendData ends the send on the socket
            // that began it.
            m_clientSocket.BeginSend(bytes, 0, bytes.Length, SocketFlags.None, SendData, m_clientSocket);
        }

        void SendData(IAsyncResult iar)
        {
            Socket client = (Socket)iar.AsyncState;
            int sent = client.EndSend(iar);
            this.LogWarning("=========  send Log length = " + sent);
            Close();
            
        }

        public void Close()
        {
            // After a failed connect the socket is already closed in Connected, and this check
            // skips a second Close.
            if(m_clientSocket.Connected)
                m_clientSocket.Close();
        }

    }
}
