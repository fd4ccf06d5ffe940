/*
 * Sends commands to a device over a serial port and turns each XML reply into an IReply, retrying
 * when a reply fails its MD5 check. String overloads append a newline, encode as UTF-8 and pass
 * the bytes on, while byte overloads pass the data as given. The synchronous path holds a
 * per-instance lock for the whole exchange, but the asynchronous path takes no lock. Each attempt
 * resets the buffers, writes, optionally waits, reads up to a terminator and deserializes. A
 * nonzero error code or checksum mismatch becomes an exception, and the port timeout timer is
 * restarted after every attempt.
 */
using EmbeddedData;
using CYTETIA.Core.Device;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Device.Commands;
using QuariRo.Contracts.Progress;
using log4net;
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace CYTETIA.Device.Communication2_0
{
	/// <summary>
	/// Device communication for XMl based Communication.
	/// </summary>
	public partial class DeviceCommunication : CommunicationBase
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(DeviceCommunication));

		private const string c_endXmlElementMarker = "</reply>\n";

		private const int c_intMaxCountOfSendRepetitions = 5;

		/// <summary>
		/// Built once per instance and reused by DeserializeReply for every reply, rather than
		/// creating a serializer per message.
		/// </summary>
		private readonly XmlSerializer _xmlSerializerReply = new XmlSerializer(typeof(Reply.Reply));

		/// <summary>
		/// Guards SendAndReceiveData so two threads cannot interleave a write and a read on the
		/// same port.
		/// </summary>
		private readonly object _LockObject;

		public DeviceCommunication(SerialPort port)
			: base(port)
		{
			_LockObject = new object();
		}

		/// <summary>
		/// 指定されたバイト列を送信し、デバイスから応答を受信します。
		/// </summary>
		/// <param name="data">送信するデータ。</param>
		/// <param name="readUntil">受信する際に終了を示す文字列。</param>
		/// <param name="msSleepBetweenSendReceive">
		/// デバイスとの通信で、送信と受信の間にミリ秒単位でディレイを設定します。
		/// </param>
		/// <returns>デバイスから受信したデータ（IReply 型）。</returns>
		public override IReply SendAndReceive(byte[] data, string readUntil = null, int msSleepBetweenSendReceive = 0)
		{
			// The bytes go out unchanged; no newline terminator is added here, unlike the string
			// overload.
			return WrapSendAndReceive(data, readUntil, msSleepBetweenSendReceive);
		}

		/// <summary>
		/// 指定された文字列を送信し、デバイスから応答を受信します。
		/// </summary>
		/// <param name="data">送信する文字列データ。</param>
		/// <param name="readUntil">受信する際に終了を示す文字列。</param>
		/// <param name="msSleepBetweenSendReceive">送信と受信の間のディレイ（ミリ秒）。</param>
		/// <returns>デバイスから受信したデータ（IReply 型）。data が空の場合は null を返します。</returns>
		public override IReply SendAndReceive(string data, string readUntil = null, int msSleepBetweenSendReceive = 0)
		{
			// A null or empty command returns null without touching the port, whereas the async
			// string overload throws DataFormatException instead.
			if (string.IsNullOrEmpty(data))
				return null;
			logger.Info(string.Format(EmbeddedStrings.Get(1), GetType().Name, data));

			// The newline terminates the command; for example "ABC" is sent as the four bytes 41
			// 42 43 0A.
			return WrapSendAndReceive(Encoding.UTF8.GetBytes(data + "\n"), readUntil, msSleepBetweenSendReceive);
		}

		/// <summary>
		/// 指定された文字列を送信し、応答を受信します。
		/// </summary>
		/// <exception cref="CommunicationCheckSumException">送受信メッセージのチェックサムが一致しない場合、 例外が返されます。</exception>
		/// <exception cref="DeviceCommunicationReplyException">
		/// 応答のステータスがエラーの場合は、
		/// 受信した回答内容を DeviceCommunicationReplyException 例外に格納して戻されます。
		/// </exception>
		protected override IReply SendAndReceiveData(byte[] data, string readUntil, int msSleepBetweenSendReceive)
		{
			lock (_LockObject)
			{
				DateTime sTime = DateTime.Now;
				// Attempt counter: the loop ends on a returned reply, a rethrown exception, or
				// once checksum failures have raised the counter to the limit.
				int intRepeat = EmbeddedConstants.GetInt32(4);
				CommunicationCheckSumException lastCsumEx = null;
				while (intRepeat < EmbeddedConstants.GetInt32(24))
				{
					try
					{
						// Clearing stale bytes first keeps leftovers from an earlier exchange from
						// being parsed as this reply.
						DeviceCommunicationResetBuffers();
						DeviceCommunicationWrite(data);
						// The delay is applied only when the requested wait exceeds the threshold;
						// smaller values send and read back to back.
						if (msSleepBetweenSendReceive > EmbeddedConstants.GetInt32(8))
						{
							logger.DebugFormat(EmbeddedStrings.Get(45), msSleepBetweenSendReceive);
							System.Threading.Thread.Sleep(msSleepBetweenSendReceive);
						}
						DeviceCommunicationReadTimeout(EmbeddedConstants.GetInt32(12));
						try
						{
							// Reads until the terminator string, so a reply split over several
							// serial reads is collected whole before parsing.
							string strDat = DeviceCommunicationReadExisting(EmbeddedStrings.Get(132));
							logger.DebugFormat(EmbeddedStrings.Get(151), strDat);
							IReply ret = DeserializeReply(strDat);
							// A device-reported error is not retried: this exception falls to the
							// general catch below, which logs and rethrows it.
							if (ret.ErrorCode != 0)
								throw new DeviceCommunicationReplyException(ret);
							// The checksum is checked only when the reply carries an MD5 value,
							// and it is computed over the reply's data string as bytes.
							if (!string.IsNullOrEmpty(ret.MD5))
							{
								if (!ret.IsCheckSumValid(ret.Data.GetValue<string>().AsByteArray(), ret.MD5))
									throw new CommunicationCheckSumException();
							}

							return ret;
						}
						catch (CommunicationCheckSumException ex)
						{
							// On a mismatch the counter advances, the exception is kept, both port
							// buffers are discarded and the thread pauses before the same data is
							// resent.
							intRepeat += EmbeddedConstants.GetInt32(16);
							lastCsumEx = ex;
							DeviceCommunicationDiscardInBuffer();
							DeviceCommunicationDiscardOutBuffer();
							System.Threading.Thread.Sleep(EmbeddedConstants.GetInt32(20));
						}
						catch (Exception ex)
						{
							logger.Error(EmbeddedStrings.Get(166), ex);
							throw;
						}
					}
					finally
					{
						// Runs after every attempt, including successful returns and throws, so
						// the connection timer always restarts.
						OpenPortTimeoutTimer();
					}
				}

				// When the attempts run out after checksum failures, the last checksum exception
				// surfaces; otherwise a no-connection exception is thrown.
				if (lastCsumEx != null)
					throw lastCsumEx;

				throw new DeviceCommunicationNoConnectionException(EmbeddedConstants.GetInt32(28));
			}
		}

		/// <summary>
		/// 受信した文字列をオリジナルクラスへデシリアライズして返す
		/// </summary>
		private IReply DeserializeReply(string xml)
		{
			// The string is wrapped in a stream and the position is set before deserializing.
			// XmlSerializer reports malformed XML as InvalidOperationException.
			using (Stream stream = GenerateStreamFromString(xml))
			{
				stream.Position = EmbeddedConstants.GetInt32(32);

				return (Reply.Reply)_xmlSerializerReply.Deserialize(stream);
			}
		}

		/// <summary>
		/// Sends an asynchronous.
		/// </summary>
		/// <param name="data">The data.</param>
		/// <param name="readUntil">The read until.</param>
		/// <param name="msSleepBetweenSendReceive">The ms sleep between send receive.</param>
		/// <param name="progress">The progress.</param>
		/// <returns>デバイスから受信したデータ（IReply 型）。
		/// <see cref="Reply.IsValid">Reply.IsValid</see> が true で返された場合は、データ送受信は成功しています。
		/// false で返された場合は、データ通信でエラーが発生しています。
		/// エラーの詳細は、<see cref="Reply.ReplyStatus">Reply.ReplyStatus</see> ・
		/// <see cref="Reply.ErrorReasonList">Reply.ErrorReasonList</see> で確認してください。</returns>
		public async override Task<IReply> SendAndReceiveAsync(
			byte[] data,
            string readUntil = null,
            int msSleepBetweenSendReceive = 0,
            IProgress<IProgressInfo> progress = null)
		{
            // Like the synchronous byte overload, no newline is appended.
            return await SendAndReceiveDataAsync(data, readUntil, msSleepBetweenSendReceive, progress);
		}

		/// <summary>
		/// 指定された文字列を送信し、デバイスから応答を受信します。
		/// </summary>
		/// <param name="data">送信する文字列データ。</param>
		/// <param name="readUntil">受信する際に終了を示す文字列。</param>
		/// <param name="msSleepBetweenSendReceive">
		/// デバイスとの通信で、 送信と受信の間にミリ秒単位でディレイを設定します。
		/// </param>
		/// <param name="progress">Progress</param>
		/// <returns>
		/// デバイスから受信したデータ（IReply 型）を返します。<br/>
		/// Reply の IsValid プロパティの値が true の場合は、データ送受信は成功しています。<br/>
		/// false の場合は、 データ通信でエラーが発生しています。エラーの詳細は、<br/>
		/// <see cref="Reply.ReplyStatus">Reply.ReplyStatus</see> ・<br/>
		/// <see cref="Reply.ErrorReasonList">Reply.ErrorReasonList</see><br/>
		/// で確認してください。
		/// </returns>
		/// <exception cref="CommunicationCheckSumException">送受信メッセージのチェックサムが一致しない場合、 例外が返されます。</exception>
		/// <exception cref="DataFormatException">送信する文字列が空の場合は、本例外が発生します。</exception>
		public async override Task<IReply> SendAndReceiveAsync(
			string data,
			string readUntil = null,
			int msSleepBetweenSendReceive = 0,
			IProgress<IProgressInfo> progress = null)
		{
			logger.DebugFormat(EmbeddedStrings.Get(213), this.GetType().Name);
			// An empty command throws here, unlike the synchronous string overload, which returns
			// null.
			if (string.IsNullOrEmpty(data))
			{
				throw new DataFormatException();
			}
			logger.Info(string.Format(EmbeddedStrings.Get(1), GetType().Name, data));
			byte[] bytes = Encoding.UTF8.GetBytes(data + "\n");
			return await SendAndReceiveDataAsync(bytes, readUntil, msSleepBetweenSendReceive, progress);
		}

		/// <summary>
		/// 指定された文字列を送信し、応答を受信します。
		/// </summary>
		protected async override Task<IReply> SendAndReceiveDataAsync(
			byte[] data,
            string readUntil,
			int msSleepBetweenSendReceive,
            IProgress<IProgressInfo> progress)
		{
			// This counter is separate from the synchronous path, and both checksum and
			// InvalidOperationException failures advance it.
			int intRepeat = EmbeddedConstants.GetInt32(112);
			CommunicationCheckSumException lastCsumEx = null;
			while (intRepeat < EmbeddedConstants.GetInt32(168))
			{
				logger.DebugFormat(EmbeddedStrings.Get(228), intRepeat);
				try
				{
					DeviceCommunicationResetBuffers();
					DeviceCommunicationWrite(data);

					// Task.Delay waits without blocking the calling thread.
					if (msSleepBetweenSendReceive > EmbeddedConstants.GetInt32(116))
						await Task.Delay(msSleepBetweenSendReceive);

					// Flushes written data to the device before the reply is read.
					await DeviceCommunicationFlushAsync(EmbeddedConstants.GetInt32(128));

					// Reading, parsing and the error and checksum checks happen in ReadReplyAsync,
					// so its exceptions land in the catches below.
					return await ReadReplyAsync();
				}
				catch (CommunicationCheckSumException csumEx)
				{
					// The checksum exception is remembered so it can be rethrown if every attempt
					// fails.
					intRepeat += EmbeddedConstants.GetInt32(148);
					lastCsumEx = csumEx;
					logger.Error(EmbeddedStrings.Get(247), csumEx);
					DeviceCommunicationDiscardInBuffer();
					DeviceCommunicationDiscardOutBuffer();
					System.Threading.Thread.Sleep(EmbeddedConstants.GetInt32(152));
				}
				catch (InvalidOperationException ioex)
				{
					// Invalid-operation failures, including XML that XmlSerializer cannot parse,
					// are retried but not remembered. If only these occur, the final throw is the
					// no-connection exception.
					intRepeat += EmbeddedConstants.GetInt32(156);
					logger.Error(EmbeddedStrings.Get(354), ioex);
					DeviceCommunicationDiscardInBuffer();
					DeviceCommunicationDiscardOutBuffer();
					System.Threading.Thread.Sleep(EmbeddedConstants.GetInt32(160));
				}
				catch (Exception ex)
				{
					// Any other exception, including DeviceCommunicationReplyException, ends the
					// loop at once.
					logger.Error(EmbeddedStrings.Get(453), ex);
					throw;
				}
				finally
				{
                    // 接続監視ポートのタイマーを稼働させる
                    OpenPortTimeoutTimer();
                }
            }

			if (lastCsumEx != null)
				throw lastCsumEx;

			throw new DeviceCommunicationNoConnectionException(EmbeddedConstants.GetInt32(172));
		}

		/// <summary>
		/// 応答を受信し、解析して返す
		/// </summary>
		private async Task<IReply> ReadReplyAsync()
		{
			// The raw reply text is logged at Info level before parsing, so a reply that later
			// fails to parse is still recorded.
			string result = await DeviceCommunicationReadExistingAsync(EmbeddedStrings.Get(132));
			logger.Info(result);
			IReply reply = DeserializeReply(result);
			// Same checks as the synchronous path: an error code throws a reply exception, and an
			// MD5 present but mismatched throws a checksum exception.
			if (reply.ErrorCode != 0)
				throw new DeviceCommunicationReplyException(reply);
			if (!string.IsNullOrEmpty(reply.MD5))
			{
				if (!reply.IsCheckSumValid(reply.Data.GetValue<string>().AsByteArray(), reply.MD5))
					throw new CommunicationCheckSumException();
			}

			return reply;
		}
	}
}
