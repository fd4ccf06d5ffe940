using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QuariRo.Contracts;
using CYTETIA.Core.Factory;
using QuariRo.Contracts.Device;
using QuariRo.Contracts.Device.Commands;
using CYTETIA.Core;
using CYTETIA.Core.Device.Exceptions;
using QuariRo.Contracts.Progress;
using log4net;
using System.Reflection;
using CommunicationException = CYTETIA.Core.Device.Exceptions.CommunicationException;

namespace CYTETIA.Device.FileSystem
{
	public class EmbeddedFileSystem : IEmbeddedFileSystem
	{
		#region static properties

		private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private const string CONST_SIZE_FORMAT = "<directory name=\"{0}\" size=\"{1}\" modified=\"{2} {3}\" isArchive=\"false\" isHidden=\"false\" isReadOnly=\"false\" isSystem=\"false\">";

		private const string CONST_SIZE_FORMAT_2 = "<file name=\"{0}\" size=\"{1}\" modified=\"{2} {3}\" isArchive=\"true\" isHidden=\"false\" isReadOnly=\"false\" isSystem=\"false\"/>";

		private const string CONST_MIN_VERSION = "01.00.000";

		private const string CONST_MAX_VERSION = "02.02.000";

		public const string EmFileNamespace = "FS";

		#endregion

		#region properties

		public string Version{
			get{
				return this._version;
			}
            private set
            {
                _version = value;
            }
		}

		private IDevice Device {get;set;}
		public IDeviceCommunication Communication {get; private set;}

		#endregion

		#region fields

		private string _version;

		/// <summary>
		/// the tokens of the directory listing.
		/// </summary>
		private readonly List<string> _tokens = new List<string>();

		/// <summary>
		/// the stack of the open directories.
		/// </summary>
		private readonly Stack<string> _stack = new Stack<string>();

		/// <summary>
		/// the root directory object.
		/// </summary>
		private IVolumes _volumes = null;

		public IVolumes Volumes {
			get {
                // The volumes are fetched from the device once, on first access, and cached for
                // the lifetime of this object.
                if (this._volumes == null)
                    this._volumes = this.Device.GetVolumes();
                return  this._volumes;
            }
		}

		#endregion

		#region constructors

		public EmbeddedFileSystem(IDevice device)
		{
			if (device == null)
				throw new NullReferenceException();

			this.Device = device;

            this.Version =GetDeviceVersion();

            // Versions below 1.1.000, including the fallback "00.00.000", stop construction.
            if (new global::System.Version(this.Version) < new global::System.Version("1.1.000"))
                throw new ApplicationException("The device version is to small, requires at least v1.1.000");

            // The file-system channel is resolved under the "FS" namespace and bound to the same
            // port as the device's own communication.
            this.Communication = ServiceController.Container.Resolve<IDeviceCommunication>(
                                EmFileNamespace,
                                (IConstructorParameter)new ConstructorParameter(new object[] { this.Device.Communication.SerialPort }));            
        }

        #endregion

        #region methods

        /// <summary>
        /// parse a directory string and store the recognized items into a Stack.
        /// </summary>
        /// <param name="paths"></param>
        /// <returns></returns>
        private string DirListParse(IEnumerable<string> paths)
        {
            // Entries are recognised by their prefix: directories start with the directory tag,
            // files with the closing-quote marker.
            const string CONST_XML_PREFIX = "<directory name=\"";
            const string CONST_XML_SUFFIX2 = "\"/>";
            const string CONST_XML_SUFFIX = "\">";

            _tokens.Clear();
            _stack.Clear();
            // The empty first token keeps the joined output starting with a defined element, even
            // if there are no entries.
            _tokens.Add(string.Empty);

            foreach (string _blank_seperated_substring in paths)
            {
                string _t = _blank_seperated_substring;

                string[] _X = _t.Split(new char[] { (char)0x20 }, StringSplitOptions.RemoveEmptyEntries);

                if (_t.StartsWith(CONST_XML_PREFIX))
                {
                    // Before a new directory is opened, directories are closed until the stack top
                    // is a prefix of the new path. This turns the flat list into nested elements.
                    // The Count check stops the loop on an empty stack.
                    if (_stack.Count > 1)
                    {
                        //jump to />
                        while (!_X[0].StartsWith(_stack.Peek()))
                        {
                            DirListStackPop();
                            if (_stack.Count == 0) // prevent from stack underflow.
                                break;
                        }
                    }
                    DirListStackPush(_X);
                }
                else if (_t.StartsWith(CONST_XML_SUFFIX2))
                {
                    DirListFile(_X);
                }
            }

            //at this point the stack should contain an XML description of the complete stack
            _tokens.AddRange(_stack.Select(x => "/>"));
            _tokens.Add(CONST_XML_SUFFIX);
            // A copy of the generated listing is written to "directory_list_manual" in the current
            // working directory every time the listing is parsed.
            System.IO.File.WriteAllLines("directory_list_manual", _tokens);
            return string.Join(string.Empty, _tokens);
        }

        private void DirListStackPop()
        {
            const string CONST_XML_SUFFIX = "/>";
            _tokens.Add(CONST_XML_SUFFIX);
            Console.WriteLine(CONST_XML_SUFFIX);
            string _t = this._stack.Pop();
        }



        /// <summary>
        /// The tokens are space-separated fields of one directory entry: X[0] holds the path (only
        /// its last '/' segment is used as name), X[2] the size, and X[4] and X[5] the date and
        /// time. X[1] is pushed and later compared with following paths.
        /// </summary>
        private void DirListStackPush(string[] X)
        {
            string _l = CONST_SIZE_FORMAT.Format(
                X[0].Substring(X[0].LastIndexOf("/") + 1),
                X[2],
                X[4],
                X[5]);
            _tokens.Add(_l);
            Console.WriteLine(_l);
            this._stack.Push(X[1]);
        }

        /// <summary>
        /// File entries are shifted by one field against directories: name from X[1], size X[3],
        /// and date and time from X[5] and X[6].
        /// </summary>
        private void DirListFile(string[] X)
        {
            string _l = CONST_SIZE_FORMAT_2.Format(
                X[1].Substring(X[1].LastIndexOf("/") + 1),
                X[3],
                X[5],
                X[6]);
            _tokens.Add(_l);
            Console.WriteLine(_l);
        }

        /// <summary>
        /// get the version number of the device
        /// </summary>
        /// <returns></returns>
        private string GetDeviceVersion()
        {
            // The application reply is split on spaces and the second token is taken as the
            // version. A reply with fewer than three tokens yields the fallback "00.00.000".
            string[] _version = this.Device.Communication.SendAndReceive("DEVICE:Application").Data.GetValue<string>().Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            if (_version.Length <= 2)
                return "00.00.000";
            return _version[1];
        }

        /// <summary>
        /// checks the return code of a device reply
        /// </summary>
        /// <param name="reply"></param>
        private static void CheckReplyCode(string reply)
        {
            if (reply == null)
                throw new NullReferenceException();

            // Only the tail starting at the last ";END" is used to read the code; a reply without
            // ";END" is read as a whole.
            int _rc = (reply.IndexOf(";END", StringComparison.Ordinal) >= 0 ? reply.Substring(reply.LastIndexOf(";END", StringComparison.Ordinal)) : reply).DisconcurrentProperty();
            if (_rc != 0)
                throw new CommunicationException(_rc);
        }

		#endregion
		
		#region interface impl.

		/// <summary>
		/// returns a directory listing
		/// </summary>
		/// <remarks>
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </remarks>
		/// <param name="strSearchPath">directory</param>
		/// <returns></returns>
		public IEmbeddedDirectoryStructure DirList(string searchPath = null)
		{
			string _result;
			if (string.IsNullOrEmpty(searchPath))
				_result = Communication.SendAndReceive("DIR_list").Data.GetValue<string>();
			else
			{
				// '|' separates command parameters, so it is rejected in every path sent to the
				// device.
				if (searchPath.Contains("|"))
					throw new ArgumentException(nameof(searchPath));
				_result = Communication.SendAndReceive("DIR_list:" + searchPath).Data.GetValue<string>();
			}
			try
			{
				CheckReplyCode(_result);
			}
			catch (CommunicationException)
			{
				// A non-zero return code gives null instead of an exception.
				return null;
			}

			// The listing body is everything before the last ";END", split into one entry per ';'.
			string _t = _result.Substring(0, _result.LastIndexOf(";END", StringComparison.Ordinal));
			string[] _X = _t.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
			DirListParse(_X);

			return null;
		}

		/// <summary>
		/// get the size of a file on device
		/// </summary>
		/// <remarks>
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </remarks>
		/// <param name="filename">filename</param>
		/// <returns></returns>
		public long FileSize(string filename)
		{
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if (filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			string _result = this.Communication.SendAndReceive("FILE_size:" + filename).Data.GetValue<string>();
			if(_result == null)
				throw new NullReferenceException();

			// The return code is the text before "START"; without "START" the whole reply is read.
			int _rc = (_result.Contains("START") ? _result.Substring(0, _result.IndexOf("START", StringComparison.Ordinal)) : _result).DisconcurrentProperty();
			if (_rc != 0)
				throw new CommunicationException(_rc);

			long _ret = 0;
			// The length follows "FILE_LEN" plus "START>", 14 characters in all. A reply without
			// the "FILE_LEN" prefix but with code 0 gives 0.
			if (_result.StartsWith("FILE_LEN"))
			{
				//return the file length
				_ret = long.Parse(_result.Substring("FILE_LEN".Length + "START>".Length));
			}
			return _ret;
		}
		
		
		/// <summary>
		/// Deletes a file on device.
		/// </summary>
		/// <remarks>
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </remarks>
		/// <param name="strFilename"></param>
		public void FileRemove(string filename)
		{
			if (String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if (filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			int _rc = this.Communication.SendAndReceive("FILE_remove:" + filename).Data.GetValue<string>().DisconcurrentProperty();
			if (_rc != 0)
				throw new CommunicationException(_rc);
		}

		/// <summary>
		/// Deletes a directory on device recursively. 
		/// </summary>
		/// <remarks><device minversion="01.00.000" /><minlen value="1" /></remarks>
		/// <param name="directoryName"></param>
		public void DirectoryRemove(string directoryName)
		{
			if (String.IsNullOrEmpty(directoryName))
				throw new NullReferenceException();
			if (directoryName.Contains("|"))
				throw new ArgumentException(nameof(directoryName));

			int _rc = this.Communication.SendAndReceive("DIR_remove:" + directoryName).Data.GetValue<string>().DisconcurrentProperty();
			if (_rc != 0)
				throw new CommunicationException(_rc);
		}

		/// <summary>
		/// Creates each missing directory of the given path
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </summary>
		/// <remarks>
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </remarks>
		/// <param name="directoryName"></param>
		public void DirectoryCreate(string directoryName)
		{
			if(String.IsNullOrEmpty(directoryName))
				throw new NullReferenceException();
			if(directoryName.Contains("|"))
				throw new ArgumentException(nameof(directoryName));
            
			// Empty segments are dropped, so leading, trailing or doubled '/' do not matter. The
			// first segment is only used as the base and is never created. For "a/b/c" the checks
			// and creations are "a/b" and then "a/b/c"; a single segment creates nothing.
			string [] _t = directoryName.Split(new string[] {"/"}, StringSplitOptions.RemoveEmptyEntries);
			string _s = _t[0] + "/";
			for(int i =1 ; i < _t.Length ; i ++)
			{
				_s = _s + _t[i] + "/";
				
				if (!DirectoryExists(_s))
				{
					// The trailing '/' is removed before the create command is sent, and this
					// command goes through the device's own channel.
					int _rc = this.Device.Communication.SendAndReceive("DIR_create:" + _s.Substring(0,_s.Length-1)).Data.GetValue<string>().DisconcurrentProperty();
					if (_rc != 0)
						throw new CommunicationException(_rc);
				}
			}
		}

		/// <summary>
		/// Convenience method
		/// </summary>
		/// <param name="directoryName"></param>
		/// <returns></returns>
		public virtual bool DirectoryExists(string directoryName)
		{
			// The parent is everything up to and including the last '/', e.g. "a/b/" for "a/b/c/".
			// The full name, as passed, is then looked up among the entries of that parent.
			string _path = directoryName.Substring(0, directoryName.LastIndexOf("/", StringComparison.Ordinal) + 1);
			return this.Volumes.SelectMany(x=>x.GetFiles(_path)).Select(x=>x.FullName).Contains(directoryName);
		}
				
		/// <summary>
		/// This method is used to read a file from the SD Card 
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </summary>
		/// <remarks>
		/// This method is used to read a file from the SD Card 
		/// <device minversion="01.00.000" /><minlen value="1" />
		///</remarks>
		/// <param name="filename"></param>
		/// <returns></returns>
		public byte[] FileRead(string filename)
		{
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if(filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			// 63488 (62 * 1024) is passed as the transfer size parameter.
			string _result = Communication.SendAndReceive("FILE_read:" + filename + "|63488").Data.GetValue<string>();
			
			int _rc = (_result.Contains("START") ? _result.Substring(0, _result.IndexOf("START", StringComparison.Ordinal)) : _result).DisconcurrentProperty();
			if (_rc != 0)
				throw new CommunicationException(_rc);

			byte[] _dat = new byte[ 0 ];
			// The base64 payload lies between "START>" and the last "END".
			string _txt = _result.Substring(_result.IndexOf("START", StringComparison.Ordinal) + "START>".Length,_result.LastIndexOf("END", StringComparison.Ordinal) - _result.IndexOf("START", StringComparison.Ordinal) - "START>".Length );
			// Everything after "END>" is the device's footprint, which must equal the footprint
			// computed locally from the decoded bytes.
			string _b64 = _result.Substring( _result.LastIndexOf("END", StringComparison.Ordinal) + "END>".Length );
			_dat = System.Convert.FromBase64String( _txt );
			if(_b64 != _dat.Base64())
			{
				_logger.Error("Data read failed due to different MD5 footprints");
                throw new CommunicationException(-1);
			}

			return _dat;
		}


        /// <summary>
        /// Transmits a file to device and writes it to MMC/SD card
        /// </summary>
        /// <param name="sourceFilename"></param>
        /// <param name="filename"></param>
        /// <param name="readVerify"></param>
        /// <returns>true on success, false otherwise</returns>
        /// <remarks>
        /// This method will send a file to device and write it to MMC/SD card
        /// <device minversion="01.00.000" /><minlen value="1" />
        /// </remarks>
        public bool SendFile(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            byte[] _data = System.IO.File.ReadAllBytes(sourceFilename);
            return this.SendFile( _data , destinationFilename, readVerify, progress);
        }

        /// <summary>
        /// This method will send a file to device and write it to MMC/SD card
        /// </summary>
        /// <remarks>
        /// This method will send a file to device and write it to MMC/SD card
        /// <device minversion="01.00.000" /><minlen value="1" />
        /// </remarks>
        /// <param name="strFilename"></param>
        /// <param name="Filedata"></param>
        /// <returns></returns>
        public bool SendFile(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null)
        {
            _logger.Info("Sending file "+filename);
            if(data == null ) 
                throw new NullReferenceException();
            if(string.IsNullOrEmpty(filename))
                throw new NullReferenceException();

                       
            // When verifying, 65536 is added to the progress total as the weight of the MD5 step.
            // For 100000 bytes with verify, progress runs from 0 to 100000 during the upload and
            // then jumps to 165536.
            int _max = data.Length;
                      
            if (readVerify ) 
                _max += 65536;

            int _transfered = 0;
            
      
            if (progress != null ) 
                progress.Report(new ProgressInfo(_max,_transfered));
                  
	        // Already a multiple of 1024; the alignment below only matters if this value is
	        // changed.
	        Int64 _block_size = 65536;

	        //make sure it's a multiple of 1024
	        if ((_block_size % 1024) != 0) 
		       _block_size = (_block_size - (_block_size % 1024));

            UInt32 _block_index = 0;
	        // The loop runs up to and including data.Length / _block_size, so one more block than
	        // the full blocks is always sent. For 100000 bytes that is blocks 0 and 1 (65536 and
	        // 34464 bytes). For exactly 131072 bytes the third block is empty, and empty data
	        // still sends one zero-length write, which creates or truncates the target file.
	        while(_block_index <= (data.Length / _block_size))
	        {
                
                Byte[] _block = new byte[ Math.Min(data.Length - _block_index * _block_size, _block_size) ];
		        Array.Copy(data, _block_index*_block_size, _block, 0, _block.Length);

                // The first block must go through FileWrite so the target is created or
                // overwritten; every later block is appended, so the blocks have to be sent
                // strictly in index order.
                if( _block_index == 0 )
                {
                    this.FileWrite(filename, _block );
                }
                else
                {
                    this.FileAppend(filename, _block );
                }

                _transfered += (int) _block.Length;               
                if (progress != null ) 
                    progress.Report(new ProgressInfo(_max,_transfered));
                    
		       
		        _block_index++; 
	        }


            //verify
            if( readVerify ) 
            {
                string _txt = this.FileMd5(filename);
                // The device footprint is compared with the one computed locally over the whole
                // buffer, so a mismatch in any block fails the upload after all data has been
                // written.
                if (_txt != data.Base64())
                {
                    _logger.Error("File could not be verified correctly: "+filename);
                    throw new CommunicationException("Verification failed due to different MD5 footprints");
                }            
                _transfered += 65536;
                if (progress != null ) 
                    progress.Report(new ProgressInfo(_max,_transfered));
            }
            _logger.Info ("Finished sending file "+filename);
            return true;
        }

        /// <summary>
        /// Transmits the data to device and writes it to MMC/SD card
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        /// <remarks>This method writes exactly the data provided in the <code>data</code> buffer.<br>
        /// <device minversion="01.00.000" /><minlen value="1" />
        /// </br></remarks>
        public void FileWrite(string filename, byte[] data)
        {
            WriteData(filename, data, false);
        }


        /// <summary>
        /// Transmits the data to device and writes it to MMC/SD card
        /// </summary>
        /// <param name="filename">a filename on mediacard as base for writing the data</param>
        /// <param name="data">the buffer containing the bytes to be written</param>
        /// <returns></returns>
        /// <remarks>This method appends exactly the data provided in the <code>data</code> buffer to the specified file.
        /// <br/>
        /// <device minversion="01.00.000" /><minlen value="1" /></remarks>
        public void FileAppend(string filename, byte[] data)
        {
            WriteData(filename, data, true);
        }


        /// <summary>
        /// Retrieves the md5 footprint of a file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string FileMd5(string filename)
        {
            string _result = Communication.SendAndReceive("FILE_md5:" + filename).Data.GetValue<string>();

            // The text before "FILE_MD5" holds the return code; the footprint follows "FILE_MD5 "
            // (9 characters).
            int _rc = _result.Substring(0, _result.IndexOf("FILE_MD5", StringComparison.Ordinal)).DisconcurrentProperty();
            if (_rc != 0)
                throw new CommunicationException(_rc);

            return _result.Substring(_result.LastIndexOf("FILE_MD5") + "FILE_MD5 ".Length);
        }


        #region internal methods
        /// <summary>
        /// A write is two exchanges: a header packet carrying the name and byte count, then the raw
        /// bytes. Each reply must carry return code 0; a failure in the header means no data is
        /// sent.
        /// </summary>
        private void WriteData(string filename, byte[] data, bool append)
        {
            if (String.IsNullOrEmpty(filename))
                throw new NullReferenceException();
            if (filename.Contains("|"))
                throw new ArgumentException(nameof(filename));

            //transfer the dat to the device
            string _answer = (!append) ? Communication.SendAndReceive("FILE_write:" + filename + "|" + data.Length + "|63488").Data.GetValue<string>() : Communication.SendAndReceive("FILE_append:" + filename + "|" + data.Length + "|63488").Data.GetValue<string>();

            int _rc = _answer.DisconcurrentProperty();
            if ((_rc != 0))
                throw new CommunicationException(_rc);

            // The binary transfer has its own reply, whose return code is checked separately from
            // the header reply.
            _rc = Communication.SendAndReceive(data).Data.GetValue<byte[]>().DisconcurrentProperty();
            if ((_rc != 0))
                throw new CommunicationException(_rc);
        }



        #endregion

        #region awaitable

        /// <summary>
        /// Create a Task for awaiting a result
        /// </summary>
        /// <param name="searchPath"></param>
        /// <returns></returns>
        public async Task<IEmbeddedDirectoryStructure> DirListAsync(string searchPath = null)
		{
			string _result;
			if(String.IsNullOrEmpty(searchPath))
				_result = (await Communication.SendAndReceiveAsync("DIR_list")).Data.GetValue<string>();
			else
			{
				if(searchPath.Contains("|"))
					throw new ArgumentException(nameof(searchPath));
				_result = (await Communication.SendAndReceiveAsync("DIR_list:" + searchPath)).Data.GetValue<string>();
			}
			
			
			CheckReplyCode(_result);

			string _t = _result.Substring(0,_result.LastIndexOf(";END", StringComparison.Ordinal));
			string [] _X = _t.Split(new string[] {";"}, StringSplitOptions.RemoveEmptyEntries);

			return null;
		}
		
		
		/// <summary>
		/// Create a Task for awaiting  a result.
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		public async Task<long> FileSizeAsync(string filename)
		{
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if(filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			IReply _reply = await this.Communication.SendAndReceiveAsync("FILE_size:" + filename);
			string _result = _reply.Data.GetValue<string>();
			if(_reply == null)
				throw new NullReferenceException();
			// Unlike FileSize, a reply without the "FILE_LEN" prefix throws, carrying whatever
			// code was read, which may be 0.
			int _rc = (_result.Contains("START") ? _result.Substring(0, _result.IndexOf("START", StringComparison.Ordinal)) : _result).DisconcurrentProperty();
			
			if(_result.StartsWith("FILE_LEN"))
			{
				//return the file length
				return long.Parse(_result.Substring("FILE_LEN".Length + "START>".Length));
			}
			throw new CommunicationException(_rc);
		}

		/// <summary>
		/// Deletes a file on device.<p/>
		/// <device minversion="01.00.000" /><minlen value="1" />
		/// </summary>
		/// <param name="strFilename"></param>
		public async Task FileRemoveAsync(string filename)
		{
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if(filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			int _rc = (await this.Communication.SendAndReceiveAsync("FILE_remove:" + filename)).Data.GetValue<string>().DisconcurrentProperty();
			if(_rc != 0)
				throw new CommunicationException(_rc);
		}
		
		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="directoryName"></param>
		public async Task DirectoryRemoveAsync(string directoryName)
		{
			if(String.IsNullOrEmpty(directoryName))
				throw new NullReferenceException();
			if(directoryName.Contains("|"))
				throw new ArgumentException(nameof(directoryName));

			int _rc = (await this.Communication.SendAndReceiveAsync("DIR_remove:" + directoryName)).Data.GetValue<string>().DisconcurrentProperty();
			if(_rc != 0)
				throw new CommunicationException(_rc);
		}
		
		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="directoryName"></param>
		public async Task DirectoryCreateAsync(string directoryName)
		{
			// The blocking DirectoryCreate runs on a pool thread, because its existence checks and
			// creations are synchronous.
			await Task.Run(() => { this.DirectoryCreate(directoryName); });
		}
		
		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="data"></param>
		public async Task FileWriteAsync(string filename, byte[] data)
		{
			await WriteDataAsync(filename, data, false);
		}

		
		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="data"></param>
		public async Task FileAppendAsync(string filename, byte[] data)
		{
			await WriteDataAsync(filename, data, true);
		}
		
		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		public async Task<string> FileMd5Async(string filename)
		{
			string _result = (await this.Communication.SendAndReceiveAsync("FILE_md5:{0}".Format(filename))).Data.GetValue<string>();
			int _rc = _result.Substring(0, _result.IndexOf("FILE_MD5", StringComparison.Ordinal)).DisconcurrentProperty();
			if(_rc != 0)
				throw new CommunicationException(_rc);   
			return _result.Substring(_result.IndexOf("FILE_MD5", StringComparison.Ordinal) + "FILE_MD5 ".Length);
		}

		#endregion

		#region internal awaitable methods

		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="data"></param>
		/// <param name="append"></param>
		/// <returns></returns>
		private async Task WriteDataAsync(string filename,byte[] data,bool append)
		{
			// The same name rules as the blocking write: the name must be non-empty and free of
			// '|'.
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();
			if(filename.Contains("|"))
				throw new ArgumentException(nameof(filename));

			string _answer = (!append) 
				? (await Communication.SendAndReceiveAsync("FILE_write:{0}|{1}|{2}".Format(filename,1,data.Length))).Data.GetValue<string>()
				: (await Communication.SendAndReceiveAsync("FILE_append:{0}|{1}|{2}".Format(filename,1,data.Length))).Data.GetValue<string>();

			int _rc = _answer.DisconcurrentProperty();
			if((_rc != 0))
				throw new CommunicationException(_rc);

			// The data follows only after the header was accepted with code 0.
			_rc = (await Communication.SendAndReceiveAsync(data)).Data.GetValue<byte[]>().DisconcurrentProperty();
			if((_rc != 0))
				throw new CommunicationException(_rc);
		}

		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="sourceFilename"></param>
		/// <param name="filename"></param>
		/// <param name="readVerify"></param>
		/// <returns></returns>
		public async Task<bool> SendFileAsync(string sourceFilename, string destinationFilename, bool readVerify, IProgress<IProgressInfo> progress = null)
		{
		    // The file is read on a pool thread so the caller is not blocked by disk access; the
		    // upload itself then follows the same block rules as the data overload.
		    byte [] _data = await Task.Run(() => { return System.IO.File.ReadAllBytes(sourceFilename); });
            return await this.SendFileAsync(_data, destinationFilename, readVerify, progress);
		}

		/// <summary>
		/// Create a task for awaiting the result.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="filename"></param>
		/// <param name="readVerify"></param>
		/// <returns></returns>
		public async Task<bool> SendFileAsync(byte[] data, string filename, bool readVerify, IProgress<IProgressInfo> progress = null)
		{
			_logger.Info("Sending file "+filename);
			if(data == null)
				throw new NullReferenceException();
			if(String.IsNullOrEmpty(filename))
				throw new NullReferenceException();

			Int32 size = data.Length;
			// Verification is weighted as 65536 extra progress units, matching the blocking
			// SendFile.
			if(readVerify)
				size += 65536;
			Int32 transmitted = 0;
			Int64 blockSize = 65536;
			// A no-op for 65536; it keeps the block size a multiple of 1024 if the start value
			// changes.
			blockSize -= (blockSize % 1024);
			if(progress != null)
				progress.Report(new ProgressInfo(size,transmitted));

			UInt32 blockIndex = 0;
			// Same rule as the blocking SendFile: the block count is data.Length / blockSize + 1,
			// so an exact multiple of 65536 ends with an empty append and empty data still creates
			// the file with one zero-length write.
			while(blockIndex <= (data.Length / blockSize))
			{
				Byte [] block = new byte [ Math.Min(data.Length - blockIndex * blockSize, blockSize)];
				Array.Copy(data, blockIndex*blockSize, block, 0, block.Length);
				// Block 0 creates or overwrites the file and later blocks append, so the awaits
				// must stay sequential.
				if(blockIndex == 0)
					await FileWriteAsync(filename, block);
				else
					await FileAppendAsync(filename, block);

				transmitted += (int)block.Length;
				if(progress != null)
					progress.Report(new ProgressInfo(size,transmitted));

				blockIndex++; 
			}
			if(readVerify)
			{
				if((await FileMd5Async(filename))!= data.Base64())
				{
					_logger.Error("File could not be verified correctly: "+filename);
					throw new CommunicationException("Data read failed due to different MD5 footprints");
				}

				transmitted += 65536;
				if(progress != null)
					progress.Report(new ProgressInfo(size,transmitted));
			}

			_logger.Info("Finished sending file "+filename);
			return true;
		}
		#endregion        
        #endregion
    }
}
