/*
 * Maintains one TCP connection that exchanges frames made of a 2-byte length, a 2-byte protocol id
 * and a payload, and hands decoded payloads to handlers registered per protocol id. Connect, send
 * and receive completions are passed to NetworkInvokeHelper.post. Receive completions put whole
 * frames into a message queue, and connection outcomes go into an event queue. UpdateMessage runs
 * NetworkInvokeHelper.Update and then drains both queues, so Connect callbacks, handler calls and
 * the lost-connection event fire only from it. Callers must call StartUpTCPNet before Connect;
 * DisConnect and ShutDown close the socket and drop pending work.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace TCPNet
{
    /// <summary>
    /// One instance owns at most one socket at a time; _SocketName is only used to label its log
    /// lines and through the SocketName property.
    /// </summary>
    public class TCPClient : System.IDisposable
    {
        // 协议字2节（总长度用2节或者4节）
        private const int PROTOCOL_SIZE = 2;
        // 长度2节
        private const int TOTAL_SIZE = 2;

        //protoc参数
        Action<bool> m_CallBack;//SocketHandShakeDone
        /// <summary>
        /// Endpoint of the last Connect call, stored together with _Address before the IPEndPoint
        /// is built.
        /// </summary>
        int _Port;
        //SOCKET 长度
        const uint LENGTH = 102400;
        //套接字
        Socket _Socket;

        // 分析包处理字典
        Dictionary<ushort, Action<PopMessage>> m_MessageParserDict = new Dictionary<ushort, Action<PopMessage>>();
        // Socket事件的处理队列
        Queue<SocketEvent> m_SocketEventQueue = new Queue<SocketEvent>();
        //包头数据队列
        private Queue<Msg> m_MsgLst = new Queue<Msg>();

        //socket 名称
        string _SocketName = string.Empty;
        string _Address = string.Empty;
        //存储接收内容
        byte[] _data = new byte[LENGTH];
        //本轮收到数据
        int _RecieveOneSize;

        //单帧最大接收次数
        const int MaxReceiveCount = 3;

        // 结构体
        public struct Msg
        {
            /// <summary>
            /// Handed to PopMessage along with the content; ReciveCallBack does not assign it, so
            /// every received Msg carries 0 here.
            /// </summary>
            public byte parseType;
            // 协议类型
            public ushort protoType;
            // 消息内容
            public byte[] content;
        }

        /// <summary>
        /// Connection outcomes are queued from completion callbacks and handled later by
        /// ExecuteSocketEvent. Most producers check Contains first, so a burst of errors leaves one
        /// pending FAIL or DISCONNECT; ConnectBack enqueues its result without that check.
        /// </summary>
        public enum SocketEvent
        {
            /// <summary>
            /// 连接成功
            /// </summary>
            CONNECT_EVENT_SUCC,

            /// <summary>
            /// 连接失败
            /// </summary>
            CONNECT_EVENT_FAIL,

            /// <summary>
            /// 连接断开
            /// </summary>
            CONNECT_EVENT_DISCONNECT,
        }

        /// <summary>
        /// Only records the name; no socket exists until StartUpTCPNet, so a Connect made before
        /// then starts nothing.
        /// </summary>
        public TCPClient(string SocketName)
        {
            _SocketName = SocketName;

            _RecieveOneSize = 0;

            IsStartUp = false;
        }

        public bool IsStartUp
        {
            get;
            private set;
        }

        #region socket
        /// <summary>
        /// Creates the socket only when none is marked started, so repeated calls do nothing,
        /// return true and ignore a changed isIPV6.
        /// </summary>
        public bool StartUpTCPNet(bool isIPV6)
        {
            if (IsStartUp == false)
            {
                if (isIPV6)
                    _Socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
                else
                    _Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                IsStartUp = true;
            }
            return IsStartUp;
        }

        public string SocketName
        {
            get
            {
                return _SocketName;
            }
        }

        /// <summary>
        /// Socket.Connected reflects the state as of the last operation, so this can stay true
        /// after the peer has gone until a send or receive notices.
        /// </summary>
        public bool IsConnectedServer
        {
            get
            {
                if (_Socket != null && _Socket.Connected == true)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// ip为远程服务器端点
        /// port为端口号
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void Connect(string ip, int port, Action<bool> callBack)
        {
            //设置IP地址 + 端口
            try
            {
                // The endpoint is built before the started check, so an unparsable ip makes
                // IPAddress.Parse throw a FormatException, which the SocketException handler below
                // does not catch.
                _Address = ip;
                _Port = port;
                IPAddress ipAdress = IPAddress.Parse(_Address);
                IPEndPoint iep = new IPEndPoint(ipAdress, _Port);

                // Stored even when the socket is not started; in that case no connect is begun and
                // this callback is never called.
                m_CallBack = callBack;

                //异步模式连接
                if (_Socket != null && IsStartUp == true)
                    _Socket.BeginConnect(iep, (IAsyncResult asyncResult) =>
                    {
                        // ConnectBack judges success by _Socket.Connected, and its result reaches
                        // callBack only on a later UpdateMessage.
                        NetworkInvokeHelper.post(() =>
                        {
                            ConnectBack(asyncResult);
                        });
                    }, _Socket);
            }
            catch (SocketException sex)
            {
                Debug.LogErrorFormat("SocketException  code:{0}, massage:{1}", sex.ErrorCode, sex.Message);
                // The Contains check stops repeated failures from queuing more than one pending
                // FAIL.
                if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_FAIL) == false)
                    m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_FAIL);
            }
        }

        void ConnectBack(IAsyncResult asyncResult)
        {
            // Receiving starts at once, and UpdateMessage dispatches messages before events, so a
            // handler can run before callBack(true) if frames arrive first.
            if (_Socket != null && _Socket.Connected)
            {
                //前端解析连接事件
                m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_SUCC);
                //开始接收数据
                Recive();
            }
            else
            {
                m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_FAIL);
            }
        }

        /// <summary>
        /// Frames message as length, protocol id and payload and starts an asynchronous send; it
        /// returns silently when the socket is missing or not connected, or when message is null or
        /// empty.
        /// </summary>
        public void SendMessage(ushort protocolID, byte[] message, byte parseType = 1, byte stateFlag = 0x86)
        {
            if (_Socket == null || message == null || message.Length == 0)
                return;

            if (_Socket.Connected == false)
                return;

            // 1、将发送的字节数组长度(short 2byte) 
            byte[] messagelen = BitConverter.GetBytes(Endian.SwapUInt16((ushort)(message.Length + PROTOCOL_SIZE)));
            // 2、将当前的协议ID转为字节数组
            byte[] protocol = BitConverter.GetBytes(Endian.SwapUInt16(protocolID));
            // 3、当前的协议内容放到字节数组保存
            byte[] completeMessage = new byte[TOTAL_SIZE + message.Length + PROTOCOL_SIZE];

            // For a 10-byte message the length field holds 12, the payload plus the 2-byte
            // protocol id but not the field itself, and completeMessage is 14 bytes: bytes 0-1
            // length, 2-3 id, 4-13 payload. Because the length is a ushort, it can describe
            // payloads of up to 65533 bytes.
            int offset = 0;
            Array.Copy(messagelen, 0, completeMessage, offset, TOTAL_SIZE); offset += TOTAL_SIZE;

            Array.Copy(protocol, 0, completeMessage, offset, protocol.Length); offset += protocol.Length;
            Array.Copy(message, 0, completeMessage, offset, message.Length);

            //发送数据
            try
            {
                // Send errors show up either as a SocketException here or as a disconnected socket
                // in SendCallBack. Both paths queue one DISCONNECT, which UpdateMessage turns into
                // closing the socket and raising the connection-lost event.
                _Socket.BeginSend(completeMessage, 0, completeMessage.Length, SocketFlags.None, (IAsyncResult asyncResult) =>
                {
                    NetworkInvokeHelper.post(() =>
                    {
                        SendCallBack(asyncResult);
                    });
                }, null);
            }
            catch (SocketException sex)
            {
                if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                    m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
                Debug.LogErrorFormat("SocketException  code:{0}, massage:{1}", sex.ErrorCode, sex.Message);
            }
        }
        /// <summary>
        /// Completion of BeginSend, run through NetworkInvokeHelper.post; it checks only whether
        /// the socket is still connected, not how many bytes went out.
        /// </summary>
        void SendCallBack(IAsyncResult asyncResult)
        {
            //发送出错处理
            if (_Socket == null || _Socket.Connected == false)
            {
                if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                    m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
            }
        }

        #endregion socket

        /// <summary>
        /// 更新套接字消息，只对前端提供接口
        /// </summary>
        public void UpdateMessage()
        {
            // At most MaxReceiveCount (3) queued messages are dispatched per call, so a burst of
            // 10 frames takes four calls to clear, while socket events are all drained on every
            // call.
            int count = 0;
            NetworkInvokeHelper.Update();
            while (m_MsgLst != null && m_MsgLst.Count > 0 && count < MaxReceiveCount)
            {
                Msg msg = m_MsgLst.Dequeue();
                //包解析返回
                NotifyParseMessage(msg.protoType, msg.parseType, msg.content);

                count++;
            }

            // Events run after messages, so a DISCONNECT closes the socket only after up to three
            // decoded messages were delivered; any still queued are delivered on later calls.
            while (m_SocketEventQueue.Count > 0)
            {
                ExecuteSocketEvent(m_SocketEventQueue.Dequeue());
            }
        }

        /// <summary>
        /// Turns a queued event into effects the caller sees: SUCC and FAIL go to the callback
        /// given to Connect, while DISCONNECT tears the socket down itself.
        /// </summary>
        void ExecuteSocketEvent(SocketEvent socketEvnt)
        {
            Debug.Log(socketEvnt.ToString());
            switch (socketEvnt)
            {
                case SocketEvent.CONNECT_EVENT_SUCC:
                    {
                        if (m_CallBack != null)
                        {
                            m_CallBack(true);
                        }
                        break;
                    }
                case SocketEvent.CONNECT_EVENT_FAIL:
                    {
                        if (m_CallBack != null)
                        {
                            m_CallBack(false);
                        }
                        break;
                    }
                case SocketEvent.CONNECT_EVENT_DISCONNECT:
                    {
                        // Clearing IsStartUp and nulling _Socket lets StartUpTCPNet build a new
                        // socket and makes a late receive completion return early in
                        // ReciveCallBack.
                        IsStartUp = false;
                        if (_Socket != null)
                            _Socket.Close();
                        _Socket = null;
                        // Raised through EventDispatcher with no payload; the Connect callback is
                        // not called for a lost connection.
                        EventDispatcher.Instance.TriggerEvent("Application_ConnectionLost", null);
                    }
                    break;
            }
        }


        #region receive
        /// <summary>
        /// 接收数据
        /// </summary>
        public void Recive()
        {
            // Needs a non-null _Socket. Reads append after the bytes already held: with 3 bytes
            // left over, data goes to _data[3..] with room for 102397. A frame is at most 65537
            // bytes (ushort length plus the 2-byte field), and the leftover after parsing is
            // always shorter than one frame, so the free space never drops to zero.
            try
            {
                // 接收从服务器返回的信息，并将信息保存到_data字节数组中
                _Socket.BeginReceive(_data, _RecieveOneSize, _data.Length - _RecieveOneSize, SocketFlags.None, (IAsyncResult asyncResult) =>
                {
                    NetworkInvokeHelper.post(() =>
                    {
                        ReciveCallBack(asyncResult);
                    });
                }, _Socket);
            }
            catch (SocketException sex)
            {
                Debug.LogErrorFormat("SocketException  code:{0}, massage:{1}", sex.ErrorCode, sex.Message);
                if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                    m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
            }
        }
        /// <summary>
        /// 接收服务器回调函数
        /// </summary>
        /// <param name="asyncResult"></param>
        void ReciveCallBack(IAsyncResult asyncResult)
        {
            try
            {
                // After ShutDown or a processed disconnect, _Socket is null, and a late completion
                // is dropped without re-arming, as is one from a socket that DisConnect closed.
                if (_Socket == null || _Socket.Connected == false || asyncResult.AsyncState != _Socket)
                {
                    return;
                }

                SocketError errorCode;
                // This EndReceive overload reports socket errors through errorCode instead of
                // throwing; only size is checked, and 0 is treated as the peer closing.
                int size = _Socket.EndReceive(asyncResult, out errorCode);
                if (size <= 0)
                {
                    //对端关闭连接
                    if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                        m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
                    return;
                }
                // Adds to the bytes held from earlier reads, since one frame can arrive split
                // across several receives.
                _RecieveOneSize += size;

                int offset = 0;
                if (_RecieveOneSize >= TOTAL_SIZE + PROTOCOL_SIZE)
                {
                    //剩余数据足够包头时继续拆包
                    while (_RecieveOneSize >= TOTAL_SIZE + PROTOCOL_SIZE)
                    {

                        //解析待处理的协议字总长度
                        ushort bufferLen = Endian.SwapUInt16(BitConverter.ToUInt16(_data, offset));
                        // A length below 2 cannot cover the protocol id, so framing is considered
                        // lost and the connection is dropped instead of trying to resync.
                        if (bufferLen < PROTOCOL_SIZE)
                        {
                            Debug.LogErrorFormat("_SocketName: {0}, invalid packet length {1}", _SocketName, bufferLen);
                            if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                                m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
                            return;
                        }
                        // Incomplete frame: with 8 bytes held and a length of 12, the frame needs
                        // 14 bytes, so parsing waits for more data.
                        if (_RecieveOneSize < bufferLen + PROTOCOL_SIZE)
                            break;

                        //解析协议头
                        ushort protol = Endian.SwapUInt16(BitConverter.ToUInt16(_data, offset + TOTAL_SIZE));

                        // The payload is the length minus the 2-byte id, so a length of exactly 2
                        // gives an empty payload array.
                        byte[] packBuffer = new byte[bufferLen - PROTOCOL_SIZE];
                        Array.Copy(_data, offset + TOTAL_SIZE + PROTOCOL_SIZE, packBuffer, 0, bufferLen - PROTOCOL_SIZE);

                        //解析完整包
                        Msg msg = new Msg();
                        msg.protoType = protol;
                        msg.content = packBuffer;
                        m_MsgLst.Enqueue(msg);

                        //调整偏移量
                        offset = offset + PROTOCOL_SIZE + bufferLen;
                        // With 17 bytes held and a length of 12, offset moves to 14 and 3 bytes
                        // remain. That is below the 4-byte header, so the loop ends and the copy
                        // below shifts those 3 bytes to the start.
                        _RecieveOneSize = _RecieveOneSize - (PROTOCOL_SIZE + bufferLen);
                    }

                    //未处理完的数据移到缓冲区开头
                    if (offset > 0 && _RecieveOneSize > 0)
                        Array.Copy(_data, offset, _data, 0, _RecieveOneSize);
                }
                else
                {
                    //预留操作 可能拆包之后的
                }


            }
            catch (Exception e)
            {
                // Only a SocketException queues DISCONNECT; other exceptions are just logged, and
                // in both cases the method returns without calling Recive.
                if (e.GetType() == typeof(SocketException))
                {
                    SocketException sex = (SocketException)e;
                    Debug.LogErrorFormat("SocketException  code:{0}, massage:{1}", sex.ErrorCode, sex.Message);
                    if (m_SocketEventQueue.Contains(SocketEvent.CONNECT_EVENT_DISCONNECT) == false)
                        m_SocketEventQueue.Enqueue(SocketEvent.CONNECT_EVENT_DISCONNECT);
                }
                else
                {
                    Debug.LogErrorFormat("SocketException  massage:{0}", e.Message);
                }
                //最终还是会调用到 ReciveCallBack ，故没必要了继续递归处理
                return;
            }
            // Reached only after a good read that did not end in a disconnect. Each completion
            // starts exactly one new receive, so only one read is outstanding at a time.
            Recive();
        }

        /// <summary>
        /// 通知包分析返回
        /// </summary>
        /// <param name="protocolID">Message head.</param>
        /// <param name="messageContent">Message body.</param>
        void NotifyParseMessage(ushort protocolID, byte parseType, byte[] messageContent)
        {
            // The PopMessage wraps the payload only for the length of the handler call and is
            // disposed by the using block, so handlers must not keep it.
            if (m_MessageParserDict.Count > 0)
            {
                using (PopMessage msg = new PopMessage(messageContent, parseType))
                {
                    if (m_MessageParserDict.ContainsKey(protocolID))
                    {
                        m_MessageParserDict[protocolID](msg);
                        msg.Reset();
                    }
                    else
                    {
                        Debug.LogErrorFormat(" _SocketName: {0} Unhandled protocol id [{1}], please check it!", _SocketName, protocolID);
                    }
                }
            }
            else
            {
                Debug.LogError("Net message received but no praser for prase it!");
            }
        }

        #endregion

        #region register
        /// <summary>
        /// 通过ID 注册解析器到消息分析字典中
        /// </summary>
        /// <param name="protocolID">Protocol I.</param>
        /// <param name="parser">Message parser.</param>
        public void RegisterParser(ushort protocolID, Action<PopMessage> parser)
        {
            // Parsers for the same id are chained into one multicast delegate and run in
            // registration order; registering the same parser twice makes it run twice per
            // message.
            if (parser != null)
            {
                Action<PopMessage> action;
                if (m_MessageParserDict.ContainsKey(protocolID))
                {
                    action = m_MessageParserDict[protocolID];
                    if (action != null)
                    {
                        action += parser;
                    }
                    else
                    {
                        action = parser;
                    }
                }
                else
                {
                    action = parser;
                }

                m_MessageParserDict[protocolID] = action;
            }
            else
            {
                Debug.LogErrorFormat("_SocketName: {0}, You can't register one null parser for protocol ID[{1}]", _SocketName, protocolID);
            }
        }

        /// <summary>
        /// 通过ID 移除一个解析器到消息分析字典中
        /// </summary>
        /// <param name="protocolID"></param>
        public void RemoveParser(ushort protocolID)
        {
            // Drops every parser chained for this id; an unknown id is ignored.
            if (m_MessageParserDict.ContainsKey(protocolID))
            {
                m_MessageParserDict[protocolID] = null;
                m_MessageParserDict.Remove(protocolID);
            }
        }

        /// <summary>
        /// 移出指定的解析器
        /// </summary>
        /// <param name="protocolID"></param>
        /// <param name="parser"></param>
        public void RemoveParser(ushort protocolID, Action<PopMessage> parser)
        {
            // Removes one parser. If it is the whole stored delegate, the entry is removed;
            // otherwise delegate subtraction takes out its last occurrence and leaves the chain
            // unchanged if it is absent.
            if (parser != null)
            {
                if (m_MessageParserDict.ContainsKey(protocolID))
                {
                    if (m_MessageParserDict[protocolID] != null)
                    {
                        if (m_MessageParserDict[protocolID] != parser)
                            m_MessageParserDict[protocolID] -= parser;
                        else
                        {
                            m_MessageParserDict[protocolID] = null;
                            m_MessageParserDict.Remove(protocolID);
                        }
                    }
                    else
                    {
                        m_MessageParserDict.Remove(protocolID);
                    }
                }
            }
            else
            {
                Debug.LogErrorFormat("_SocketName: {0} ,You can't remove one null parser for protocol ID[{1}]", _SocketName, protocolID);
            }
        }
        #endregion register

        /// <summary>
        /// 全方位释放
        /// </summary>
        public void ShutDown()
        {
            // Beyond DisConnect, it nulls the socket and calls NetworkInvokeHelper.closeClear;
            // registered parsers stay, since only Dispose clears them.
            DisConnect();

            IsStartUp = false;
            _Socket = null;

            NetworkInvokeHelper.closeClear();
        }

        public void DisConnect()
        {
            if (_Socket != null)
            {
                // Socket.Shutdown throws on a socket that is not connected, so it is attempted
                // only while connected; Close runs either way.
                if (_Socket.Connected == true)
                    _Socket.Shutdown(SocketShutdown.Both);
                _Socket.Close();
            }
            // The closed socket is not reused: the next StartUpTCPNet builds a fresh one.
            IsStartUp = false;
            // Clearing the queues discards pending events and undelivered messages, so a
            // deliberate disconnect fires neither the Connect callback nor the connection-lost
            // event. The old socket stays in _Socket but reports not connected, so late receive
            // completions return early.
            m_SocketEventQueue.Clear();
            m_MsgLst.Clear();

            m_CallBack = null;
            // Resetting the count discards any partial frame, so the next connection parses from
            // an empty buffer.
            _RecieveOneSize = 0;
        }

        #region IDispose..
        //IDisposable 方法析构
        public void Dispose()
        {
            // Only the parser table is cleared; the socket is closed by DisConnect or ShutDown,
            // not here.
            m_MessageParserDict.Clear();
        }
        #endregion
    }
}
