using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using Utils.Sys;

namespace Utils.Remoting
{
	public class RemotingUtils
	{
		/// <summary>
		/// Register a tcp channel for remote calls
		/// </summary>
		/// <returns></returns>
		public static TcpChannel RegisterTcpChannel(int x_Port)
		{
			return RegisterTcpChannel("", x_Port);
		}

		/// <summary>
		/// Register a tcp channel for remote calls
		/// </summary>
		/// <returns></returns>
		public static TcpChannel RegisterTcpChannel(string x_ChannelName, int x_Port)
		{
			return RegisterTcpChannel(x_ChannelName, x_Port, TypeFilterLevel.Full, false);
		}


		/// <summary>
		/// Register a tcp channel for remote calls
		/// </summary>
		/// <param name="x_ChannelName">Name of the channel to register. if empty string "" than the name is equal to tcp and some non existing in the system in this context random nr! </param>
		/// <param name="x_Port">TCP Port of the channel</param>
		/// <param name="x_FilterLevel">Type of allowed serialization</param>
		/// <param name="x_EnsureSecurity">If true the communication is encrypted, default is false</param>
		/// <returns>Newly registered channel</returns>
		public static TcpChannel RegisterTcpChannel(
			string x_ChannelName,
			int x_Port,
			System.Runtime.Serialization.Formatters.TypeFilterLevel x_FilterLevel,
			bool x_EnsureSecurity)
		{
			IDictionary props = new Hashtable();

			// We can name our channel however we like, as long as it's unique
			// within our application
			if (x_ChannelName!="")
			{
				props["name"] = x_ChannelName;
			}

			// Set the port we will listen on/send from
			props["port"] = x_Port;

			// Set up our specified serialization properties
			BinaryClientFormatterSinkProvider clientProvider = new BinaryClientFormatterSinkProvider();

			BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
			serverProvider.TypeFilterLevel = x_FilterLevel;

			TcpChannel tcpChannel = new TcpChannel(props, clientProvider, serverProvider);

			// Register a new TCP remoting channel
			ChannelServices.RegisterChannel(tcpChannel, x_EnsureSecurity);

			return tcpChannel;
		}

		/// <summary>
		/// Unregister a tcp channel for remote calls
		/// </summary>
		public static void UnregisterChannel(TcpChannel x_TcpChannel)
		{
			ChannelServices.UnregisterChannel(x_TcpChannel);
		}

		public static bool IsTcpChannelAvailable(int x_Port)
		{
			try
			{
				System.Net.Sockets.TcpClient s = new System.Net.Sockets.TcpClient("localhost", x_Port);
				s.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
