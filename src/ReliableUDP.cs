/*
 * Adapts a KcpSharp session to IClientSocket. Connect turns the host into an IPAddress, either
 * directly or through a DNS coroutine that retries, then creates a session on a datagram socket
 * and hooks its events. The session handlers queue connect and disconnect callbacks as actions,
 * and decoded packets as Pack items under a lock. Update drains both queues into the parent, so
 * parent callbacks run on whichever thread calls Update. Close destroys the session before it
 * detaches and closes the socket.
 */
using System;
using UnityEngine;
using System.Net;
using System.Diagnostics;
using System.Net.Sockets;
using System.Collections.Generic;
using KcpSharp;
using System.Collections;

public class ReliableUDP : IClientSocket
{
	private IClientSocketParent m_parent;
	private SessionManager m_kcpManager;
	private DgramSocket m_socket;
	private Session m_session;
	private string m_ipHostTemp;

	/// <summary>
	/// Session event handlers fill this queue and only Update drains it, so OnConnected and the
	/// other parent callbacks run inside Update.
	/// </summary>
	SwitchQueue<System.Action> m_eventQueue = new SwitchQueue<System.Action>();
	/// <summary>
	/// Locked on itself because receive handlers enqueue into it while Update hands it over and
	/// clears it.
	/// </summary>
	Queue<Pack> _recvPacks = new Queue<Pack>();

	public ReliableUDP(SessionManager kcpMgr)
	{
		m_kcpManager = kcpMgr;
		m_socket = new AsyncDgramSocket();
		
	}
	IClientSocketParent IClientSocket.parent
	{
		set
		{
			m_parent = value;
		}
	}
	void IClientSocket.Connect(string host, int port, ulong conv)
	{
		try
		{
			string ip = string.Empty;
			AddressFamily family;
			string port_s = string.Empty + port;
			IPV6Helper.getIPType(host, port_s, out ip, out family);
			IPAddress address = null;
			// A non-literal address postpones session creation. The coroutine resolves the host
			// and then connects again to m_ipHostTemp, which builds the session and hooks its events.
			if (!IPAddress.TryParse(ip, out address))
			{			
				UnityEngine.Debug.LogWarningFormat("Error 0 host format. {0}", host);

				System.Action callback = ()=>{
					if (!IPAddress.TryParse(m_ipHostTemp, out address))
					{			
						UnityEngine.Debug.LogErrorFormat("Error 1 host format. {0}", m_ipHostTemp);
						return;
					}

					((IClientSocket)this).Connect(m_ipHostTemp, port, conv);
				};

				GameSystem.Instance.mEngineFramework.StartCoroutine(_GetHostByName(ip, callback));
				return;
			}
			else
			{
				_InitSession(address, port, conv);
			}
			
			
			// Each handler pushes a lambda instead of calling the parent directly, which defers
			// the notification to the next Update.
			m_session.EventDisconnected += delegate (Session sender)
			{
				m_eventQueue.Push(()=>{
					m_parent.OnDisconnected(); 
					UnityEngine.Debug.LogFormat("udp:disconnected,conv:{0}",sender.Conv);
				});
			};

			m_session.EventConnectFinished += delegate (Session sender)
			{
				// IsEstablished decides whether the finished connect reports OnConnected or
				// OnConnectFailed.
				if (sender.IsEstablished)
				{
					m_eventQueue.Push(()=>{
						m_parent.OnConnected();
						UnityEngine.Debug.LogFormat("udp:connected,conv:{0}",sender.Conv);
					});
				}
				else
				{
					m_eventQueue.Push(()=>{
						m_parent.OnConnectFailed();
						UnityEngine.Debug.LogFormat("udp:connected failed,conv:{0}",sender.Conv);
					});
				}
			};
			
			m_session.EventPacketReceived += delegate (Session sender)
			{
				ArraySegment<byte> buf = sender.Receive(false);
				// Decoding happens outside the lock, so the lock is held only while the decoded
				// packs are enqueued.
				List<Pack> recvPacks = m_parent.DecodeBuffer(buf.Array,buf.Count);
				lock (_recvPacks)
				{
					for (int i = 0; i < recvPacks.Count; i++)
					{
						_recvPacks.Enqueue(recvPacks[i]);
					}
				}
			};

			m_session.EventPacketReceivedRcp += delegate (Session sender)
			{
				// This handler differs from the one above only in passing true to Receive; both
				// feed the same queue.
				ArraySegment<byte> buf = sender.Receive(true);
						
				List<Pack> recvPacks = m_parent.DecodeBuffer(buf.Array, buf.Count);
				lock(_recvPacks)
				{
					for (int i = 0; i < recvPacks.Count; i++)
					{
						_recvPacks.Enqueue(recvPacks[i]);
					}
				}
			};
			
		}catch(Exception ex)
		{
			UnityEngine.Debug.LogError(ex);
		}
	}
	void _InitSession(IPAddress address, int port, ulong conv)
	{
		var ipend = new IPEndPoint(address, port);
		m_session = m_kcpManager.CreateSession(m_socket, ipend, conv);
		// Close undoes this pairing by detaching the socket from the manager and then closing it.
		m_kcpManager.Attach(m_socket);
	}
	bool IClientSocket.IsConnected()
	{
		return m_session != null && m_session.IsEstablished;

	}
	bool IClientSocket.IsConnecting()
	{
		return m_session != null && m_session.IsConnecting;
	}

	void IClientSocket.Close()
	{
		if (m_session != null)
		{
			m_session.Destroy();
			m_session = null;
		}

		if (m_socket != null)
		{
			m_kcpManager.Detach(m_socket);
			m_socket.Close();
			// Setting the socket to null also stops a DNS coroutine that is still running, without
			// it calling back.
			m_socket = null;
		}
	}

	void IClientSocket.SendPack(byte[] bytes, int size)
	{
		byte[] buffer = new byte[size];
		ArraySegment<byte> buf = new ArraySegment<byte>(bytes, 0, size);
		m_session.Send(buf, true);
	}

	void IClientSocket.Update(float deltaTime)
	{
		// Queued events run before packets are handed over, so within one Update a connect notice
		// reaches the parent before the packets.
		m_eventQueue.Switch();
		
		while(!m_eventQueue.Empty())
		{
			var action = m_eventQueue.Pop();
			action.Invoke();
		}

		lock (_recvPacks)
		{
			// When no parent is set, the packets are still cleared and so are discarded.
			if(m_parent!=null)
			m_parent.AddRecvPacks(_recvPacks);
			_recvPacks.Clear();
		}
	}
	void IClientSocket.FlushResent()
	{
		// Always throws, like UpdateAck and OnSend below.
		throw new NotImplementedException("flush resent has already implemented in udp transport layer.");
	}

	void IClientSocket.UpdateAck(Pack respPack)
	{
		throw new NotImplementedException("update ack has already implemented in udp transport layer.");
	}

	void IClientSocket.OnSend( ResendPack pack)
	{
		throw new NotImplementedException("onsend has already implemented in udp transport layer.");
	}

	IEnumerator _GetHostByName(string urlHost, System.Action callback)
	{
		// Retries once a second until a lookup succeeds with a non-empty result, always taking the
		// first address in the list. The first failed lookup is told as a failed connect, as
		// SocketTCP tells its own.
		bool failed = false;
		while (true)
		{
			string ipHostResult = string.Empty;
			bool exception = false;
			try{
				IPHostEntry hostinfo = Dns.GetHostEntry(urlHost);
				IPAddress[] aryIP = hostinfo.AddressList;
				ipHostResult =  aryIP[0].ToString();
			}catch
			{
				
				UnityEngine.Debug.Log("gethost fail!try again!");
				exception = true;
			}

			if(m_socket == null)
			{
				//Has FINISH
				yield break;
			}

			if (exception || string.IsNullOrEmpty(ipHostResult))
			{
				if (!failed) m_eventQueue.Push(m_parent.OnConnectFailed);
				failed = true;
				yield return new WaitForSeconds(1);
				continue;
			}
			
			UnityEngine.Debug.LogFormat(">>>>>>>>>>>>get url ip :{0} for {1}", ipHostResult, urlHost);
			
			// The result is stored in a field because the callback reads m_ipHostTemp rather than
			// taking a parameter.
			m_ipHostTemp = ipHostResult;
			break;
		}

		if(callback!=null)
		callback();

	}
}
